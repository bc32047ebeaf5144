using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Query builder schema for database table ReasonHeadingLink in the application database.
	/// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("ReasonHeadingLink")]
    [ExcludeFromCodeCoverage]
    public class ReasonHeadingLinkTableInfo : TableInfo
	{
		/// <summary>
		/// Table name in the application database, same as RuntimeDefinition.Name
		/// </summary>
		/// <seealso cref="RuntimeDefinition"/>
		public const string DictionaryTableName = "ReasonHeadingLink";

		/// <summary>
		/// Runtime dictionary table number of the table in the application database.
		/// The value corresponds to Database.Dictionary.Tables[n] where n is a zero based index into Dictionary.Tables and n equals table number.
		/// Deleted table numbers will cause holes.
		/// </summary>
        
        public int DictionaryTableNumber
        {
            // Reading this property goes through Definition and may run the first lookup.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Gets the run-time dictionary representation of the table in the application database.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            // This is recomputed on each call. It is unusable in compiled code because of the
            // Obsolete error flag.
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// This caches the table definition after a non-null lookup.
        /// </summary>
        SoTable _definition = null;
        /// <summary>
        /// This lock object is per instance and guards only the first lookup.
        /// </summary>
        object _defLock = new object();
        
        /// <summary>
        /// Gets the run-time dictionary representation of the table in the application database.
        /// </summary>
        public override SoTable Definition
        {
            get 
            {
                // After the first successful lookup, reads return the cached table without
                // locking.
                if (_definition == null)
                {
                    // No null check is made again under the lock, so concurrent first readers each
                    // run the lookup serially.
                    lock (_defLock)
                    {
                        // The value is taken from the dictionary current at the first read and
                        // kept afterward.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }


		/// <summary>
		/// The link rows tie a reason to a heading. This class has the same shape as
		/// ReasonGroupLink, but with heading_id in place of group_id.
		/// </summary>
		internal ReasonHeadingLinkTableInfo() : base(DictionaryTableName)
		{
			this._reasonheadinglinkId = new Int32FieldInfo(this, FieldDataType.Int32, "reasonheadinglink_id");
			this._reasonId = new Int32FieldInfo(this, FieldDataType.Int32, "reason_id");
			this._headingId = new Int32FieldInfo(this, FieldDataType.Int32, "heading_id");
			this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			this._updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

			// The fields registered here must match those created above and the DatabaseField
			// attributes below.
			RegisterFields(new FieldInfo[]{this._reasonheadinglinkId, this._reasonId, this._headingId, this._registered, this._registeredAssociateId, this._updated, this._updatedAssociateId, this._updatedCount});

		} // ReasonHeadingLinkTableInfo()


        /// <summary>
        /// Inner Join target that relates left side [ReasonHeadingLink].reason_id = right side [Reason].Reason_id in the application database.
        /// <para>Related tables: many to one</para>
        /// </summary>
        public TargetedInnerJoin<ReasonTableInfo> ReasonId_InnerJoin_Reason
        {
            get
            {
                ReasonTableInfo t = TablesInfo.GetReasonTableInfo();
                // The inner join drops links whose reason_id has no Reason row.
                return new TargetedInnerJoin<ReasonTableInfo>(this.ReasonId.Equal(t.ReasonId));
            }
        }

        /// <summary>
        /// Inner Join target that relates left side [ReasonHeadingLink].heading_id = right side [Heading].Heading_id in the application database.
        /// <para>Related tables: many to one</para>
        /// </summary>
        public TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                HeadingTableInfo t = TablesInfo.GetHeadingTableInfo();
                // HeadingId is joined to Heading.HeadingId. Links without a heading are excluded
                // by the inner join.
                return new TargetedInnerJoin<HeadingTableInfo>(this.HeadingId.Equal(t.HeadingId));
            }
        }

        /// <summary>
        /// Inner Join target that relates left side [ReasonHeadingLink].registered_associate_id = right side [Associate].Associate_id in the application database.
        /// <para>Related tables: many to one</para>
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
                // Both associate joins return a join to Associate. Using both requires Associate
                // twice in one query.
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(t.AssociateId));
            }
        }

        /// <summary>
        /// Inner Join target that relates left side [ReasonHeadingLink].updated_associate_id = right side [Associate].Associate_id in the application database.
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
        /// Strong typed QueryBuilder type for the column ReasonHeadingLink.reasonheadinglink_id in the application database.
        /// </summary>
        public Int32FieldInfo ReasonheadinglinkId { get { return _reasonheadinglinkId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column ReasonHeadingLink.reason_id in the application database.
        /// </summary>
        public Int32FieldInfo ReasonId { get { return _reasonId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column ReasonHeadingLink.heading_id in the application database.
        /// </summary>
        public Int32FieldInfo HeadingId { get { return _headingId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column ReasonHeadingLink.registered in the application database.
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column ReasonHeadingLink.registered_associate_id in the application database.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column ReasonHeadingLink.updated in the application database.
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column ReasonHeadingLink.updated_associate_id in the application database.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column ReasonHeadingLink.updatedCount in the application database.
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Keep this string equal to "reasonheadinglink_id" from the constructor.
        /// </summary>
        [DatabaseField("reasonheadinglink_id")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly Int32FieldInfo _reasonheadinglinkId;

		[DatabaseField("reason_id")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly Int32FieldInfo _reasonId;

		[DatabaseField("heading_id")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly Int32FieldInfo _headingId;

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
