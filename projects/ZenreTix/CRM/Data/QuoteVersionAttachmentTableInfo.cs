using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Query builder schema for database table QuoteVersionAttachment in the application database.
	/// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("QuoteVersionAttachment")]
    [ExcludeFromCodeCoverage]
    public class QuoteVersionAttachmentTableInfo : TableInfo
	{
		/// <summary>
		/// Table name in the application database, same as RuntimeDefinition.Name
		/// </summary>
		/// <seealso cref="RuntimeDefinition"/>
		public const string DictionaryTableName = "QuoteVersionAttachment";

		/// <summary>
		/// Runtime dictionary table number of the table in the application database.
		/// The value corresponds to Database.Dictionary.Tables[n] where n is a zero based index into Dictionary.Tables and n equals table number.
		/// Deleted table numbers will cause holes.
		/// </summary>
        
        public int DictionaryTableNumber
        {
            // The number comes from Definition, so the first read of this property also triggers
            // the dictionary lookup there.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Gets the run-time dictionary representation of the table in the application database.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            // This looks up the dictionary on every call and caches nothing. The Obsolete
            // attribute is set to error, so any call site fails to compile.
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// This stays null until Definition is first read. Once it holds a non-null table, the
        /// lookup is never repeated for this instance.
        /// </summary>
        SoTable _definition = null;
        /// <summary>
        /// Each instance has its own lock object, so instances of this class do not block one
        /// another.
        /// </summary>
        object _defLock = new object();
        
        /// <summary>
        /// Gets the run-time dictionary representation of the table in the application database.
        /// </summary>
        public override SoTable Definition
        {
            get 
            {
                // Only the first reads, while the cached value is still null, go on to take the
                // lock. If the lookup returns null, every later read repeats the lookup.
                if (_definition == null)
                {
                    // No second null check is made inside the lock. Threads that passed the outer
                    // check together each perform the lookup in turn, and the last result stored
                    // is kept.
                    lock (_defLock)
                    {
                        // The dictionary is read from whatever QuadaDor.GetCurrent() returns at
                        // the first read, not when this object was built. A later change of the
                        // current dictionary does not reach a value already cached.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }


		/// <summary>
		/// The constructor is internal, so instances come from within this assembly, such as
		/// through the TablesInfo getters used by the joins below. The base class receives the same
		/// name as DictionaryTableName.
		/// </summary>
		internal QuoteVersionAttachmentTableInfo() : base(DictionaryTableName)
		{
			// Each field is bound to this table instance and to its column name as spelled in the
			// database. The spelling differs in case between columns, for example
			// "quoteversionattachment_id" and "QuoteVersionId", so keep the strings exactly as
			// they are.
			this._quoteVersionAttachmentId = new Int32FieldInfo(this, FieldDataType.Int32, "quoteversionattachment_id");
			this._quoteVersionId = new Int32FieldInfo(this, FieldDataType.Int32, "QuoteVersionId");
			this._documentId = new Int32FieldInfo(this, FieldDataType.Int32, "DocumentId");
			// Included is a 16-bit unsigned column rather than a bool, so restrictions on it
			// compare numbers.
			this._included = new UInt16FieldInfo(this, FieldDataType.UInt16, "Included");
			this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			// updatedCount is UInt16, so values are limited to 0 through 65535.
			this._updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

			// Only fields passed here are registered with the base table. A new column needs its
			// field created above, added to this array, and given a property and a DatabaseField
			// attribute below.
			RegisterFields(new FieldInfo[]{this._quoteVersionAttachmentId, this._quoteVersionId, this._documentId, this._included, this._registered, this._registeredAssociateId, this._updated, this._updatedAssociateId, this._updatedCount});

		} // QuoteVersionAttachmentTableInfo()


        /// <summary>
        /// Inner Join target that relates left side [QuoteVersionAttachment].QuoteVersionId = right side [QuoteVersion].QuoteVersionId in the application database.
        /// <para>Related tables: many to one</para>
        /// </summary>
        public TargetedInnerJoin<QuoteVersionTableInfo> QuoteVersionId_InnerJoin_QuoteVersion
        {
            get
            {
                // The right-hand table instance comes from TablesInfo, so the restriction compares
                // against that instance's column.
                QuoteVersionTableInfo t = TablesInfo.GetQuoteVersionTableInfo();
                // A new join object is built on every read of this property.
                return new TargetedInnerJoin<QuoteVersionTableInfo>(this.QuoteVersionId.Equal(t.QuoteVersionId));
            }
        }

        /// <summary>
        /// Inner Join target that relates left side [QuoteVersionAttachment].DocumentId = right side [Document].DocumentId in the application database.
        /// <para>Related tables: many to one</para>
        /// </summary>
        public TargetedInnerJoin<DocumentTableInfo> DocumentId_InnerJoin_Document
        {
            get
            {
                DocumentTableInfo t = TablesInfo.GetDocumentTableInfo();
                // DocumentId is compared with Document.DocumentId. An inner join drops attachment
                // rows that have no matching document.
                return new TargetedInnerJoin<DocumentTableInfo>(this.DocumentId.Equal(t.DocumentId));
            }
        }

        /// <summary>
        /// Inner Join target that relates left side [QuoteVersionAttachment].registered_associate_id = right side [Associate].Associate_id in the application database.
        /// <para>Related tables: many to one</para>
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
                // Two joins target Associate, one through RegisteredAssociateId and one through
                // UpdatedAssociateId. Using both in one query joins Associate twice.
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(t.AssociateId));
            }
        }

        /// <summary>
        /// Inner Join target that relates left side [QuoteVersionAttachment].updated_associate_id = right side [Associate].Associate_id in the application database.
        /// <para>Related tables: many to one</para>
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(t.AssociateId));
            }
        }

        /// <summary>
        /// Strong typed QueryBuilder type for the column QuoteVersionAttachment.quoteversionattachment_id in the application database.
        /// </summary>
        public Int32FieldInfo QuoteVersionAttachmentId { get { return _quoteVersionAttachmentId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column QuoteVersionAttachment.QuoteVersionId in the application database.
        /// </summary>
        public Int32FieldInfo QuoteVersionId { get { return _quoteVersionId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column QuoteVersionAttachment.DocumentId in the application database.
        /// </summary>
        public Int32FieldInfo DocumentId { get { return _documentId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column QuoteVersionAttachment.Included in the application database.
        /// </summary>
        public UInt16FieldInfo Included { get { return _included; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column QuoteVersionAttachment.registered in the application database.
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column QuoteVersionAttachment.registered_associate_id in the application database.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column QuoteVersionAttachment.updated in the application database.
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column QuoteVersionAttachment.updated_associate_id in the application database.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column QuoteVersionAttachment.updatedCount in the application database.
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Index definition in the database:
        /// Name: Idx_QuoteVersionId,
        /// Type: INDEX,
        /// Columns: QuoteVersionId
        /// </summary>
        /// <param name="quoteVersionId"></param>
        public ZenreTix.Data.SQL.Restriction IdxQuoteVersionId(System.Int32 quoteVersionId)
        {
            // The value is passed through S.Parameter rather than placed into the SQL text. The
            // result is a plain equality restriction on QuoteVersionId, matching the single-column
            // index Idx_QuoteVersionId.
            return this.QuoteVersionId.Equal(S.Parameter(quoteVersionId));
        }

        /// <summary>
        /// The DatabaseField string must match the column name passed to the field in the
        /// constructor.
        /// </summary>
        [DatabaseField("quoteversionattachment_id")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly Int32FieldInfo _quoteVersionAttachmentId;

		[DatabaseField("QuoteVersionId")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly Int32FieldInfo _quoteVersionId;

		[DatabaseField("DocumentId")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly Int32FieldInfo _documentId;

		[DatabaseField("Included")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly UInt16FieldInfo _included;

		[DatabaseField("registered")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly DateTimeFieldInfo _registered;

		[DatabaseField("registered_associate_id")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly Int32FieldInfo _registeredAssociateId;

		[DatabaseField("updated")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly DateTimeFieldInfo _updated;

		[DatabaseField("updated_associate_id")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly Int32FieldInfo _updatedAssociateId;

		[DatabaseField("updatedCount")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly UInt16FieldInfo _updatedCount;

	}
}
