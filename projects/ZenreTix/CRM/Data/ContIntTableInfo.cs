/*
 * Describes the ContInt table to the query layer as one field object per column, covering a name,
 * rank, tooltip, deleted value and the usual registered and updated columns. Definition looks up
 * the table's dictionary entry through QuadaDor on first use and caches it in the instance, and
 * DictionaryTableNumber depends on that cache. Inner-join properties lead from the two associate
 * columns to Associate. Left-outer-join properties lead from this table's key to tables that refer
 * to it: ContactInterest, ContIntGroupLink, ContIntHeadingLink, and SLink on two different
 * columns. Each join property builds a new join object on every read from a description obtained
 * from TablesInfo.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	#region ContIntTableInfo

	/// <summary>
	/// Field objects are readonly and set only in the internal constructor, so instances are
	/// created from within this assembly.
	/// </summary>
	[DatabaseTable("ContInt"), ExcludeFromCodeCoverage]
	public class ContIntTableInfo : TableInfo
	{

		#region Member variables

		[DatabaseField("ContInt_id")]
		private readonly Int32FieldInfo _contIntId;

		[DatabaseField("name")]
		private readonly StringFieldInfo _name;

		[DatabaseField("rank")]
		private readonly UInt16FieldInfo _rank;

		[DatabaseField("tooltip")]
		private readonly StringFieldInfo _tooltip;

		/// <summary>
		/// deleted is stored as an unsigned 16-bit field, the same type as rank and updatedCount.
		/// </summary>
		[DatabaseField("deleted")]
		private readonly UInt16FieldInfo _deleted;

		[DatabaseField("registered")]
		private readonly DateTimeFieldInfo _registered;

		[DatabaseField("registered_associate_id")]
		private readonly Int32FieldInfo _registeredAssociateId;

		[DatabaseField("updated")]
		private readonly DateTimeFieldInfo _updated;

		[DatabaseField("updated_associate_id")]
		private readonly Int32FieldInfo _updatedAssociateId;

		[DatabaseField("updatedCount")]
		private readonly UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Holds the cached dictionary definition and stays null until Definition is first read.
        /// </summary>
        private SoTable _definition;
		#endregion

		#region Table

        public const string DictionaryTableName = "ContInt";

        /// <summary>
        /// Gets table number for dictionary table
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// The obsolete attribute has its error flag set to true, so any reference fails to
        /// compile. It would also look the table up on every read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
		public static SoTable RuntimeDefinition
		{
			get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
		}


	    public override SoTable Definition
	    {
            get
            {
                // After the first assignment, reads skip the lock. Threads that saw null earlier
                // each enter the lock and repeat the lookup, and the last one to finish leaves its
                // result cached.
                if (_definition == null) // do not lock for read access
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
	    }

        /// <summary>
        /// This lock object is created by a field initializer before the constructor runs, so it is
        /// ready before any call to Definition.
        /// </summary>
        private object _defLock = new object();
		#endregion

		#region Constructor

		internal ContIntTableInfo()
			: base("ContInt")
		{
			_contIntId = new Int32FieldInfo(this, FieldDataType.ID, "ContInt_id");
			_name = new StringFieldInfo(this, FieldDataType.String, "name");
			_rank = new UInt16FieldInfo(this, FieldDataType.U2, "rank");
			_tooltip = new StringFieldInfo(this, FieldDataType.String, "tooltip");
			_deleted = new UInt16FieldInfo(this, FieldDataType.U2, "deleted");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.ID, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.ID, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.U2, "updatedCount");

			// All ten field objects must be assigned before this call, or the array would hold
			// nulls.
			RegisterFields(new FieldInfo[] {_contIntId, _name, _rank, _tooltip, _deleted, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
		}

		#endregion

		#region Fields

		public Int32FieldInfo ContIntId
		{
			get { return _contIntId; }
		}

		public StringFieldInfo Name
		{
			get { return _name; }
		}

		public UInt16FieldInfo Rank
		{
			get { return _rank; }
		}

		public StringFieldInfo Tooltip
		{
			get { return _tooltip; }
		}

		public UInt16FieldInfo Deleted
		{
			get { return _deleted; }
		}

		public DateTimeFieldInfo Registered
		{
			get { return _registered; }
		}

		public Int32FieldInfo RegisteredAssociateId
		{
			get { return _registeredAssociateId; }
		}

		public DateTimeFieldInfo Updated
		{
			get { return _updated; }
		}

		public Int32FieldInfo UpdatedAssociateId
		{
			get { return _updatedAssociateId; }
		}

		public UInt16FieldInfo UpdatedCount
		{
			get { return _updatedCount; }
		}

		#endregion

		#region Relations

        #region Parent

        /// <summary>
        /// Each read builds a new join of registered_associate_id to the Associate key field, and
        /// nothing is cached.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo All = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(All.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo All = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(All.AssociateId));
            }
        }

        #endregion

        #region Children

        /// <summary>
        /// Unlike the parent joins, these go from this table's key to a column in another table, so
        /// several rows there can match one ContInt row. Here ContactInterest is matched on
        /// cinterest_idx rather than on a column named after ContInt.
        /// </summary>
        public TargetedLeftOuterJoin<ContactInterestTableInfo> LeftOuterJoin_ContactInterest_CinterestIdx
        {
            get
            {
                ContactInterestTableInfo All = TablesInfo.GetContactInterestTableInfo();
                return new TargetedLeftOuterJoin<ContactInterestTableInfo>(ContIntId.Equal(All.CinterestIdx));
            }
        }

        /// <summary>
        /// This matches ContIntGroupLink rows whose contint_id equals this table's key. It is the
        /// same condition as ContIntGroupLink's inner join to ContInt, seen from the other side.
        /// </summary>
        public TargetedLeftOuterJoin<ContIntGroupLinkTableInfo> LeftOuterJoin_ContIntGroupLink_ContIntId
        {
            get
            {
                ContIntGroupLinkTableInfo All = TablesInfo.GetContIntGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<ContIntGroupLinkTableInfo>(ContIntId.Equal(All.ContIntId));
            }
        }

        public TargetedLeftOuterJoin<ContIntHeadingLinkTableInfo> LeftOuterJoin_ContIntHeadingLink_ContIntId
        {
            get
            {
                ContIntHeadingLinkTableInfo All = TablesInfo.GetContIntHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<ContIntHeadingLinkTableInfo>(ContIntId.Equal(All.ContIntId));
            }
        }

        /// <summary>
        /// SLink is joined twice, on two different columns. This property matches its
        /// AddContactInterest field, and the next property matches RemoveContactInterest.
        /// </summary>
        public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_AddContactInterest
        {
            get
            {
                SLinkTableInfo All = TablesInfo.GetSLinkTableInfo();
                return new TargetedLeftOuterJoin<SLinkTableInfo>(ContIntId.Equal(All.AddContactInterest));
            }
        }

        /// <summary>
        /// This builds the same kind of join as the previous property but compares the key with
        /// SLink's RemoveContactInterest field instead.
        /// </summary>
        public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_RemoveContactInterest
        {
            get
            {
                SLinkTableInfo All = TablesInfo.GetSLinkTableInfo();
                return new TargetedLeftOuterJoin<SLinkTableInfo>(ContIntId.Equal(All.RemoveContactInterest));
            }
        }

        #endregion

		#endregion


    }

	#endregion

}
