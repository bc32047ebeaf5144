using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Query builder schema for database table Reason in the application database.
	/// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("Reason")]
    [ExcludeFromCodeCoverage]
    public class ReasonTableInfo : TableInfo
	{
		/// <summary>
		/// Table name in the application database, same as RuntimeDefinition.Name
		/// </summary>
		/// <seealso cref="RuntimeDefinition"/>
		public const string DictionaryTableName = "Reason";

		/// <summary>
		/// Runtime dictionary table number of the table in the application database.
		/// The value corresponds to Database.Dictionary.Tables[n] where n is a zero based index into Dictionary.Tables and n equals table number.
		/// Deleted table numbers will cause holes.
		/// </summary>
        
        public int DictionaryTableNumber
        {
            // Reading this property goes through Definition, so it can trigger the one-time
            // dictionary lookup.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Gets the run-time dictionary representation of the table in the application database.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            // This is evaluated afresh on every call. Because Obsolete is marked as an error, code
            // that uses it does not compile.
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// This holds the cached dictionary table once it has been looked up. It is null before the
        /// first read.
        /// </summary>
        SoTable _definition = null;
        /// <summary>
        /// The lock object is per instance, not shared across tables.
        /// </summary>
        object _defLock = new object();
        
        /// <summary>
        /// Gets the run-time dictionary representation of the table in the application database.
        /// </summary>
        public override SoTable Definition
        {
            get 
            {
                // After a non-null table has been stored, later reads return it without locking.
                if (_definition == null)
                {
                    // The lookup is made inside the lock without checking for null again. Threads
                    // that saw null together each run the lookup, one at a time.
                    lock (_defLock)
                    {
                        // The table comes from the dictionary current at the first read. The
                        // cached value does not follow later changes to QuadaDor.GetCurrent().
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }


		/// <summary>
		/// Column names are case-sensitive strings here. "Reason_id" on this table is spelled
		/// differently from "reason_id" on the link tables.
		/// </summary>
		internal ReasonTableInfo() : base(DictionaryTableName)
		{
			this._reasonId = new Int32FieldInfo(this, FieldDataType.Int32, "Reason_id");
			this._name = new StringFieldInfo(this, FieldDataType.String, "name");
			// rank is UInt16, holding values from 0 to 65535.
			this._rank = new UInt16FieldInfo(this, FieldDataType.UInt16, "rank");
			this._tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
			// deleted is a UInt16 column, not a bool. Filters on it compare numeric values.
			this._deleted = new UInt16FieldInfo(this, FieldDataType.UInt16, "deleted");
			this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			this._updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

			// Registration covers exactly the fields listed. A field created above but left out of
			// this array is not registered with the base table.
			RegisterFields(new FieldInfo[]{this._reasonId, this._name, this._rank, this._tooltip, this._deleted, this._registered, this._registeredAssociateId, this._updated, this._updatedAssociateId, this._updatedCount});

		} // ReasonTableInfo()


        /// <summary>
        /// Inner Join target that relates left side [Reason].registered_associate_id = right side [Associate].Associate_id in the application database.
        /// <para>Related tables: many to one</para>
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
                // Both associate joins target the same Associate table instance. Using both in one
                // query joins that table twice.
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(t.AssociateId));
            }
        }

        /// <summary>
        /// Inner Join target that relates left side [Reason].updated_associate_id = right side [Associate].Associate_id in the application database.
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
        /// Left Outer Join target that relates East side [Sale].ReasonId = West side [Reason].Reason_id in the application database.
        /// <para>ON Sale.ReasonId = Reason.Reason_id</para>
        /// <para>Related tables: one to many</para>
        /// </summary>
        public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_ReasonId
        {
            get
            {
                SaleTableInfo t = TablesInfo.GetSaleTableInfo();
                // This is a left outer join to the many side. Each reason appears once per
                // matching Sale row, or once with empty Sale columns when there is no match.
                return new TargetedLeftOuterJoin<SaleTableInfo>(this.ReasonId.Equal(t.ReasonId));
            }
        }

        /// <summary>
        /// Left Outer Join target that relates East side [ReasonGroupLink].reason_id = West side [Reason].Reason_id in the application database.
        /// <para>ON ReasonGroupLink.reason_id = Reason.Reason_id</para>
        /// <para>Related tables: one to many</para>
        /// </summary>
        public TargetedLeftOuterJoin<ReasonGroupLinkTableInfo> LeftOuterJoin_ReasonGroupLink_ReasonId
        {
            get
            {
                ReasonGroupLinkTableInfo t = TablesInfo.GetReasonGroupLinkTableInfo();
                // ReasonGroupLink rows are matched on their reason_id. Reasons without links stay
                // in the result because the join is left outer.
                return new TargetedLeftOuterJoin<ReasonGroupLinkTableInfo>(this.ReasonId.Equal(t.ReasonId));
            }
        }

        /// <summary>
        /// Left Outer Join target that relates East side [ReasonHeadingLink].reason_id = West side [Reason].Reason_id in the application database.
        /// <para>ON ReasonHeadingLink.reason_id = Reason.Reason_id</para>
        /// <para>Related tables: one to many</para>
        /// </summary>
        public TargetedLeftOuterJoin<ReasonHeadingLinkTableInfo> LeftOuterJoin_ReasonHeadingLink_ReasonId
        {
            get
            {
                ReasonHeadingLinkTableInfo t = TablesInfo.GetReasonHeadingLinkTableInfo();
                // The join is left outer, so a reason with several heading links yields one row
                // per link, and a reason with no link still yields one row.
                return new TargetedLeftOuterJoin<ReasonHeadingLinkTableInfo>(this.ReasonId.Equal(t.ReasonId));
            }
        }

        /// <summary>
        /// Left Outer Join target that relates East side [SaleHist].ReasonId = West side [Reason].Reason_id in the application database.
        /// <para>ON SaleHist.ReasonId = Reason.Reason_id</para>
        /// <para>Related tables: one to many</para>
        /// </summary>
        public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_ReasonId
        {
            get
            {
                SaleHistTableInfo t = TablesInfo.GetSaleHistTableInfo();
                // SaleHist is joined with the same key as Sale. Joining both in one query
                // multiplies the rows for each reason.
                return new TargetedLeftOuterJoin<SaleHistTableInfo>(this.ReasonId.Equal(t.ReasonId));
            }
        }

        /// <summary>
        /// Strong typed QueryBuilder type for the column Reason.Reason_id in the application database.
        /// </summary>
        public Int32FieldInfo ReasonId { get { return _reasonId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column Reason.name in the application database.
        /// </summary>
        public StringFieldInfo Name { get { return _name; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column Reason.rank in the application database.
        /// </summary>
        public UInt16FieldInfo Rank { get { return _rank; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column Reason.tooltip in the application database.
        /// </summary>
        public StringFieldInfo Tooltip { get { return _tooltip; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column Reason.deleted in the application database.
        /// </summary>
        public UInt16FieldInfo Deleted { get { return _deleted; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column Reason.registered in the application database.
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column Reason.registered_associate_id in the application database.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column Reason.updated in the application database.
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column Reason.updated_associate_id in the application database.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column Reason.updatedCount in the application database.
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Keep this attribute's string equal to the "Reason_id" passed in the constructor.
        /// </summary>
        [DatabaseField("Reason_id")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly Int32FieldInfo _reasonId;

		[DatabaseField("name")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly StringFieldInfo _name;

		[DatabaseField("rank")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly UInt16FieldInfo _rank;

		[DatabaseField("tooltip")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly StringFieldInfo _tooltip;

		/// <summary>
		/// This field maps to the numeric deleted column and has no bool type.
		/// </summary>
		[DatabaseField("deleted")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly UInt16FieldInfo _deleted;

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
