/*
 * Describes the ContIntGroupLink table to the query layer as one field object per column, each
 * created and registered in the constructor. It also offers join conditions from its contint_id,
 * group_id and two associate columns to the ContInt, UserGroup and Associate table descriptions.
 * Definition looks up the table's dictionary entry through QuadaDor on first use and caches it in
 * the instance, and DictionaryTableNumber reads through that cache. Each join property builds a
 * fresh join object on every read. The join pairs one of this table's field objects with a key
 * field of a description obtained from TablesInfo.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data
{
	#region ContIntGroupLinkTableInfo

	/// <summary>
	/// The column field objects are readonly and assigned only in the internal constructor, so
	/// instances can only be created by code in this assembly.
	/// </summary>
	[DatabaseTable("ContIntGroupLink"), ExcludeFromCodeCoverage]
	public class ContIntGroupLinkTableInfo : TableInfo
	{

		#region Member variables

		/// <summary>
		/// Each DatabaseField attribute carries the same column name as the string passed to the
		/// matching constructor call below.
		/// </summary>
		[DatabaseField("contintgrouplink_id")]
		private readonly Int32FieldInfo _contintgrouplinkId;

		[DatabaseField("contint_id")]
		private readonly Int32FieldInfo _contIntId;

		[DatabaseField("group_id")]
		private readonly Int32FieldInfo _groupId;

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

        public const string DictionaryTableName = "ContIntGroupLink";

        /// <summary>
        /// Gets table number for dictionary table
        /// </summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// The obsolete attribute has its error flag set to true, so any code that refers to this
        /// property fails to compile. It would also do an uncached dictionary lookup on every read.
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
                // Once the definition is cached, reads return without taking the lock. Threads
                // that saw null before the first assignment each enter the lock in turn and repeat
                // the lookup.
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
        /// A field initializer runs before the constructor body, so the lock object exists before
        /// Definition can be read, even though it is declared after it.
        /// </summary>
        private object _defLock = new object();
		#endregion

		#region Constructor

		internal ContIntGroupLinkTableInfo()
			: base("ContIntGroupLink")
		{
			_contintgrouplinkId = new Int32FieldInfo(this, FieldDataType.ID, "contintgrouplink_id");
			_contIntId = new Int32FieldInfo(this, FieldDataType.ID, "contint_id");
			_groupId = new Int32FieldInfo(this, FieldDataType.ID, "group_id");
			_registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId = new Int32FieldInfo(this, FieldDataType.ID, "registered_associate_id");
			_updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId = new Int32FieldInfo(this, FieldDataType.ID, "updated_associate_id");
			_updatedCount = new UInt16FieldInfo(this, FieldDataType.U2, "updatedCount");

			// This call must come after every assignment above, because registering earlier would
			// put null entries into the array.
			RegisterFields(new FieldInfo[] {_contintgrouplinkId, _contIntId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
		}

		#endregion

		#region Fields

		public Int32FieldInfo ContintgrouplinkId
		{
			get { return _contintgrouplinkId; }
		}

		public Int32FieldInfo ContIntId
		{
			get { return _contIntId; }
		}

		public Int32FieldInfo GroupId
		{
			get { return _groupId; }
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
        /// Each read builds a new join whose condition is this table's contint_id equal to the
        /// ContInt table's key field, and nothing is cached.
        /// </summary>
        public TargetedInnerJoin<ContIntTableInfo> ContIntId_InnerJoin_ContInt
        {
            get
            {
                ContIntTableInfo All = TablesInfo.GetContIntTableInfo();
                return new TargetedInnerJoin<ContIntTableInfo>(ContIntId.Equal(All.ContIntId));
            }
        }

        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                UserGroupTableInfo All = TablesInfo.GetUserGroupTableInfo();
                return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(All.UserGroupId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo All = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(All.AssociateId));
            }
        }

        /// <summary>
        /// This joins the same Associate table as the previous property but on
        /// updated_associate_id, which gives two separate conditions against Associate.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo All = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(All.AssociateId));
            }
        }

        #endregion

		#endregion


    }

	#endregion

}
