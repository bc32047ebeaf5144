using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.CRM.Data
{
	/// <summary>
	/// Query builder schema for database table ReasonGroupLink in the application database.
	/// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("ReasonGroupLink")]
    [ExcludeFromCodeCoverage]
    public class ReasonGroupLinkTableInfo : TableInfo
	{
		/// <summary>
		/// Table name in the application database, same as RuntimeDefinition.Name
		/// </summary>
		/// <seealso cref="RuntimeDefinition"/>
		public const string DictionaryTableName = "ReasonGroupLink";

		/// <summary>
		/// Runtime dictionary table number of the table in the application database.
		/// The value corresponds to Database.Dictionary.Tables[n] where n is a zero based index into Dictionary.Tables and n equals table number.
		/// Deleted table numbers will cause holes.
		/// </summary>
        
        public int DictionaryTableNumber
        {
            // The value comes from Definition, so reading it performs the lazy lookup when nothing
            // is cached yet.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Gets the run-time dictionary representation of the table in the application database.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            // There is no caching here. Obsolete with error set to true makes every use of it a
            // compile error.
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// This is null until the first read of Definition has found a table.
        /// </summary>
        SoTable _definition = null;
        /// <summary>
        /// This is the lock object guarding the first lookup, kept per instance.
        /// </summary>
        object _defLock = new object();
        
        /// <summary>
        /// Gets the run-time dictionary representation of the table in the application database.
        /// </summary>
        public override SoTable Definition
        {
            get 
            {
                // Once this is non-null, no further locking or lookup takes place for this
                // instance.
                if (_definition == null)
                {
                    // Racing threads that passed the null check each repeat the lookup under the
                    // lock.
                    lock (_defLock)
                    {
                        // The dictionary is bound to what QuadaDor.GetCurrent() yields at the
                        // first read.
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }


		/// <summary>
		/// The link rows tie a reason to a user group. The join below shows that group_id points to
		/// UserGroup.userGroup_id, even though the column is named group_id.
		/// </summary>
		internal ReasonGroupLinkTableInfo() : base(DictionaryTableName)
		{
			this._reasongrouplinkId = new Int32FieldInfo(this, FieldDataType.Int32, "reasongrouplink_id");
			this._reasonId = new Int32FieldInfo(this, FieldDataType.Int32, "reason_id");
			this._groupId = new Int32FieldInfo(this, FieldDataType.Int32, "group_id");
			this._registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			this._registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			this._updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			this._updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			this._updatedCount = new UInt16FieldInfo(this, FieldDataType.UInt16, "updatedCount");

			// Every field created above appears in this array. Keep the two lists in step when
			// adding a column.
			RegisterFields(new FieldInfo[]{this._reasongrouplinkId, this._reasonId, this._groupId, this._registered, this._registeredAssociateId, this._updated, this._updatedAssociateId, this._updatedCount});

		} // ReasonGroupLinkTableInfo()


        /// <summary>
        /// Inner Join target that relates left side [ReasonGroupLink].reason_id = right side [Reason].Reason_id in the application database.
        /// <para>Related tables: many to one</para>
        /// </summary>
        public TargetedInnerJoin<ReasonTableInfo> ReasonId_InnerJoin_Reason
        {
            get
            {
                ReasonTableInfo t = TablesInfo.GetReasonTableInfo();
                // The inner join keeps only links whose reason_id matches an existing Reason row.
                return new TargetedInnerJoin<ReasonTableInfo>(this.ReasonId.Equal(t.ReasonId));
            }
        }

        /// <summary>
        /// Inner Join target that relates left side [ReasonGroupLink].group_id = right side [UserGroup].userGroup_id in the application database.
        /// <para>Related tables: many to one</para>
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                UserGroupTableInfo t = TablesInfo.GetUserGroupTableInfo();
                // GroupId is compared with UserGroupId, not with a column named group_id on the
                // target table.
                return new TargetedInnerJoin<UserGroupTableInfo>(this.GroupId.Equal(t.UserGroupId));
            }
        }

        /// <summary>
        /// Inner Join target that relates left side [ReasonGroupLink].registered_associate_id = right side [Associate].Associate_id in the application database.
        /// <para>Related tables: many to one</para>
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo t = TablesInfo.GetAssociateTableInfo();
                // The registered and updated associate joins both target Associate. Using both
                // needs the table twice in the query.
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(t.AssociateId));
            }
        }

        /// <summary>
        /// Inner Join target that relates left side [ReasonGroupLink].updated_associate_id = right side [Associate].Associate_id in the application database.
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
        /// Strong typed QueryBuilder type for the column ReasonGroupLink.reasongrouplink_id in the application database.
        /// </summary>
        public Int32FieldInfo ReasongrouplinkId { get { return _reasongrouplinkId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column ReasonGroupLink.reason_id in the application database.
        /// </summary>
        public Int32FieldInfo ReasonId { get { return _reasonId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column ReasonGroupLink.group_id in the application database.
        /// </summary>
        public Int32FieldInfo GroupId { get { return _groupId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column ReasonGroupLink.registered in the application database.
        /// </summary>
        public DateTimeFieldInfo Registered { get { return _registered; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column ReasonGroupLink.registered_associate_id in the application database.
        /// </summary>
        public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column ReasonGroupLink.updated in the application database.
        /// </summary>
        public DateTimeFieldInfo Updated { get { return _updated; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column ReasonGroupLink.updated_associate_id in the application database.
        /// </summary>
        public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } }

        /// <summary>
        /// Strong typed QueryBuilder type for the column ReasonGroupLink.updatedCount in the application database.
        /// </summary>
        public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } }

        /// <summary>
        /// Keep this string equal to "reasongrouplink_id" from the constructor.
        /// </summary>
        [DatabaseField("reasongrouplink_id")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly Int32FieldInfo _reasongrouplinkId;

		[DatabaseField("reason_id")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly Int32FieldInfo _reasonId;

		[DatabaseField("group_id")]
	    [SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields", Justification="Internal use in query builder lib only")]
		readonly Int32FieldInfo _groupId;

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
