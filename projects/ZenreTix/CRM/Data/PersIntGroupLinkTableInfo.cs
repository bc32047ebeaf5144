/*
 * Describes the PersIntGroupLink table to the query layer through eight typed column descriptors,
 * a dictionary definition fetched on first use, and join conditions to PersInt, UserGroup and
 * Associate. The constructor creates each descriptor with this instance as its owner and passes
 * all of them to RegisterFields. The public column properties return those same objects. Each join
 * property asks TablesInfo for the other table's descriptor and builds its condition by calling
 * Equal on one of this table's columns.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;

#pragma warning disable 0105

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Represents table ' PersIntGroupLink '.
    /// </summary>
    [DatabaseTable("PersIntGroupLink")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PersIntGroupLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Key for the dictionary lookup made by Definition and RuntimeDefinition, so it must match
        /// the table's name in the dictionary.
        /// </summary>
        public const string DictionaryTableName = "PersIntGroupLink";
        /// <summary>
        /// Reads Definition, so the first call triggers the dictionary lookup and later calls reuse
        /// the cached SoTable.
        /// </summary>
        public int DictionaryTableNumber { get { return Definition.TableNumber; } }

		[DatabaseField("persintgrouplink_id")]
		private readonly Int32FieldInfo _persintgrouplinkId;
		[DatabaseField("persint_id")]
		private readonly Int32FieldInfo _persIntId;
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
        /// Marked obsolete with the error flag set, so any code that references it fails to
        /// compile; it would have queried the dictionary on every read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition { get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; } }

        private SoTable _definition = null;
        private object _defLock = new object();
        /// <summary>
        /// A read that finds no cached value fetches the table from the dictionary of
        /// QuadaDor.GetCurrent() while holding _defLock and stores it; reads after that return the
        /// stored SoTable without taking the lock.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }


        #region Constructor
		/// <summary>
		/// Internal, so only code in this assembly can create instances.
		/// </summary>
		internal PersIntGroupLinkTableInfo() : base("PersIntGroupLink")
        {
			_persintgrouplinkId  = new Int32FieldInfo(this, FieldDataType.Int32, "persintgrouplink_id");
			_persIntId  = new Int32FieldInfo(this, FieldDataType.Int32, "persint_id");
			_groupId  = new Int32FieldInfo(this, FieldDataType.Int32, "group_id");
			_registered  = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
			_registeredAssociateId  = new Int32FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
			_updated  = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
			_updatedAssociateId  = new Int32FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
			_updatedCount  = new UInt16FieldInfo(this, FieldDataType.Int16, "updatedCount");
       
        
			// Registers all eight descriptors, in the order the fields are declared.
			RegisterFields( new FieldInfo[] {_persintgrouplinkId, _persIntId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount} );
		}
        #endregion

        
        #region Spaltenbeschreibung
		public Int32FieldInfo PersintgrouplinkId { get { return _persintgrouplinkId; } } 
		public Int32FieldInfo PersIntId { get { return _persIntId; } } 
		public Int32FieldInfo GroupId { get { return _groupId; } } 
		public DateTimeFieldInfo Registered { get { return _registered; } } 
		public Int32FieldInfo RegisteredAssociateId { get { return _registeredAssociateId; } } 
		public DateTimeFieldInfo Updated { get { return _updated; } } 
		public Int32FieldInfo UpdatedAssociateId { get { return _updatedAssociateId; } } 
		public UInt16FieldInfo UpdatedCount { get { return _updatedCount; } } 
        #endregion

                
        #region Innerjoins
        /// <summary>
        /// Each read builds a new join object; its condition compares this table's persint_id with
        /// the PersInt_id column of the PersInt descriptor returned by TablesInfo.
        /// </summary>
        public TargetedInnerJoin<PersIntTableInfo> PersIntId_InnerJoin_PersInt
        {
            get
            {
                PersIntTableInfo right = TablesInfo.GetPersIntTableInfo();
                return new TargetedInnerJoin<PersIntTableInfo>(this.PersIntId.Equal(right.PersIntId));
            }
        } 

        /// <summary>
        /// Pairs group_id with the key that UserGroupTableInfo exposes as UserGroupId.
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                UserGroupTableInfo right = TablesInfo.GetUserGroupTableInfo();
                return new TargetedInnerJoin<UserGroupTableInfo>(this.GroupId.Equal(right.UserGroupId));
            }
        } 

        /// <summary>
        /// Two joins target AssociateTableInfo: this one compares registered_associate_id with
        /// AssociateId, and the next compares updated_associate_id with AssociateId.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo right = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.RegisteredAssociateId.Equal(right.AssociateId));
            }
        } 

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo right = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(this.UpdatedAssociateId.Equal(right.AssociateId));
            }
        } 
        #endregion 
    }        
}
