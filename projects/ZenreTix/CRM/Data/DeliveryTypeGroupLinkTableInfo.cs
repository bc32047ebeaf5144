/*
 * Describes the DeliveryTypeGroupLink table for building queries. Its eight columns are Int32,
 * DateTime or UInt16 field objects, created in the constructor, bound to this instance and exposed
 * through read-only properties. The table's dictionary definition is looked up by name in the
 * current QuadaDor dictionary on first use and then cached. The join properties match
 * deliverytype_id, group_id and the two associate columns against key columns of the DeliveryType,
 * UserGroup and Associate descriptors, and build a new inner join on every read.
 */
#pragma warning disable 1591
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The table name is written here, in DictionaryTableName and in the base constructor call, so
    /// a rename has to change all three.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("DeliveryTypeGroupLink")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DeliveryTypeGroupLinkTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// Each DatabaseField column name is repeated as the last argument of the matching field
        /// constructor below, for example "deliverytype_id" in both places, and the two spellings
        /// must stay identical.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("deliverytypegrouplink_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _deliveryTypeGroupLinkId;
        [ZenreTix.Data.SQL.DatabaseField("deliverytype_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _deliveryTypeId;
        [ZenreTix.Data.SQL.DatabaseField("group_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _groupId;
        [ZenreTix.Data.SQL.DatabaseField("registered")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _registered;
        [ZenreTix.Data.SQL.DatabaseField("registered_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _registeredAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updated")]
        private readonly ZenreTix.Data.SQL.DateTimeFieldInfo _updated;
        [ZenreTix.Data.SQL.DatabaseField("updated_associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _updatedAssociateId;
        [ZenreTix.Data.SQL.DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Stays null until Definition is first read and the dictionary lookup returns a table.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition = null;

        public const string DictionaryTableName = "DeliveryTypeGroupLink";

        /// <summary>Gets the dictionary table number.</summary>
        public int DictionaryTableNumber
        {
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Obsolete with error set to true, so any reference to it fails to compile; unlike
        /// Definition it does not cache and looks the table up on every read.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>Gets the dictionary definition</summary>
        public override SoTable Definition
        {
            get
            {
                // If the lookup returns null the cache stays empty and the next read tries again;
                // once it is filled, later reads return it without taking the lock.
                if (_definition == null)
                {
                    lock (_defLock)
                    {
                        _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }

        /// <summary>
        /// Declared after Definition, but instance field initializers run before the base
        /// constructor and every constructor body, so the lock object exists whenever Definition is
        /// reached.
        /// </summary>
        private Object _defLock = new object();

        /// <summary>
        /// Internal, so only code in the same assembly can create the descriptor; each field object
        /// receives this, which ties its column to this table instance.
        /// </summary>
        internal DeliveryTypeGroupLinkTableInfo() : base("DeliveryTypeGroupLink") 
        {
            _deliveryTypeGroupLinkId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "deliverytypegrouplink_id");
            _deliveryTypeId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "deliverytype_id");
            _groupId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "group_id");
            _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "updated_associate_id");
            // updatedCount is an unsigned 16-bit field over a SmallInt column, so values read
            // through it lie between 0 and 65535.
            _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updatedCount");


            // Adding a column takes a field, its attribute, a constructor line and an entry in
            // this list.
            RegisterFields(_deliveryTypeGroupLinkId, _deliveryTypeId, _groupId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);

        }
    
        public ZenreTix.Data.SQL.Int32FieldInfo DeliveryTypeGroupLinkId {
            get { return _deliveryTypeGroupLinkId; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo DeliveryTypeId {
            get { return _deliveryTypeId; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo GroupId {
            get { return _groupId; }
        }

        public ZenreTix.Data.SQL.DateTimeFieldInfo Registered {
            get { return _registered; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId {
            get { return _registeredAssociateId; }
        }

        public ZenreTix.Data.SQL.DateTimeFieldInfo Updated {
            get { return _updated; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId {
            get { return _updatedAssociateId; }
        }

        public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount {
            get { return _updatedCount; }
        }


        /// <summary>
        /// An inner join on DeliveryTypeId matching onto DeliveryType
        /// Returns a TargetedInnerJoin
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<DeliveryTypeTableInfo> DeliveryTypeId_InnerJoin_DeliveryType
        {
            get 
            {
                // Each read fetches a descriptor from TablesInfo and builds a new join; a link row
                // holding deliverytype_id 7 stays in the result only if a DeliveryType row has
                // DeliveryTypeId 7.
                DeliveryTypeTableInfo target = ZenreTix.Data.TablesInfo.GetDeliveryTypeTableInfo();

                return new ZenreTix.Data.SQL.TargetedInnerJoin<DeliveryTypeTableInfo>(DeliveryTypeId.Equal(target.DeliveryTypeId));
            }
        }

        /// <summary>
        /// An inner join on GroupId matching onto UserGroup
        /// Returns a TargetedInnerJoin
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get 
            {
                // group_id is matched against UserGroupId, so link rows whose group has no
                // UserGroup row drop out of the inner join.
                UserGroupTableInfo target = ZenreTix.Data.TablesInfo.GetUserGroupTableInfo();

                return new ZenreTix.Data.SQL.TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(target.UserGroupId));
            }
        }

        /// <summary>
        /// An inner join on RegisteredAssociateId matching onto Associate
        /// Returns a TargetedInnerJoin
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get 
            {
                AssociateTableInfo target = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();

                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(target.AssociateId));
            }
        }

        /// <summary>
        /// An inner join on UpdatedAssociateId matching onto Associate
        /// Returns a TargetedInnerJoin
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get 
            {
                // Keyed on updated_associate_id, so a row registered by associate 3 and updated by
                // associate 5 matches Associate 5 here and Associate 3 in the join above.
                AssociateTableInfo target = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();

                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target.AssociateId));
            }
        }

    }
}
#pragma warning restore 1591
