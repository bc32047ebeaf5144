/*
 * Describes the DeliveryTypeHeadingLink table for query building, pairing a delivery type with a
 * heading plus registration and update columns. The constructor creates eight field objects bound
 * to this instance and registers them, and read-only properties hand out those same objects. The
 * dictionary definition is resolved by table name from the current QuadaDor dictionary the first
 * time it is needed and kept afterwards. Four join properties compare deliverytype_id, heading_id
 * and the two associate columns with the keys of the DeliveryType, Heading and Associate
 * descriptors.
 */
#pragma warning disable 1591
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using System;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The same table name is used by this attribute, by DictionaryTableName and by the base
    /// constructor, and they must agree.
    /// </summary>
    [ZenreTix.Data.SQL.DatabaseTable("DeliveryTypeHeadingLink")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class DeliveryTypeHeadingLinkTableInfo : ZenreTix.Data.SQL.TableInfo
    {
        [ZenreTix.Data.SQL.DatabaseField("deliverytypeheadinglink_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _deliveryTypeHeadingLinkId;
        /// <summary>
        /// The attribute name and the string passed to the Int32FieldInfo constructor both name the
        /// deliverytype_id column and have to match exactly.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("deliverytype_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _deliveryTypeId;
        [ZenreTix.Data.SQL.DatabaseField("heading_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _headingId;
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
        /// Holds the dictionary table once it has been found, and is null before that.
        /// </summary>
        private ZenreTix.Data.Dictionary.SoTable _definition = null;

        public const string DictionaryTableName = "DeliveryTypeHeadingLink";

        /// <summary>Gets the dictionary table number.</summary>
        public int DictionaryTableNumber
        {
            // Goes through Definition, so the first read here also triggers the dictionary lookup
            // and fills the cache.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Obsolete with error set to true, so referencing it is a compile error; it also skips the
        /// cache and repeats the lookup on each read.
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
                // A null lookup result is not cached, so the next read repeats the lookup; after a
                // non-null result, reads skip the lock entirely.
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
        /// Field initializers run before any constructor code, so this object is set even though it
        /// is declared below Definition.
        /// </summary>
        private Object _defLock = new object();

        /// <summary>
        /// Internal, so only code in the same assembly can construct it; passing this to each field
        /// object binds every column to this instance.
        /// </summary>
        internal DeliveryTypeHeadingLinkTableInfo() : base("DeliveryTypeHeadingLink") 
        {
            _deliveryTypeHeadingLinkId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "deliverytypeheadinglink_id");
            _deliveryTypeId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "deliverytype_id");
            _headingId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "heading_id");
            _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Integer, "updated_associate_id");
            // The SmallInt updatedCount column is read as an unsigned 16-bit value, limiting it to
            // 0 through 65535.
            _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.SmallInt, "updatedCount");


            // The registration order follows the declaration order above; a new column needs its
            // attribute, field, constructor line and an entry here.
            RegisterFields(_deliveryTypeHeadingLinkId, _deliveryTypeId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount);

        }
    
        /// <summary>
        /// Each property returns the one field object built in the constructor, so conditions built
        /// from it all refer to this instance's column.
        /// </summary>
        public ZenreTix.Data.SQL.Int32FieldInfo DeliveryTypeHeadingLinkId {
            get { return _deliveryTypeHeadingLinkId; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo DeliveryTypeId {
            get { return _deliveryTypeId; }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo HeadingId {
            get { return _headingId; }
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
                // A new join object is built on every read; a link row with deliverytype_id 4 is
                // kept only when a DeliveryType row has DeliveryTypeId 4.
                DeliveryTypeTableInfo target = ZenreTix.Data.TablesInfo.GetDeliveryTypeTableInfo();

                return new ZenreTix.Data.SQL.TargetedInnerJoin<DeliveryTypeTableInfo>(DeliveryTypeId.Equal(target.DeliveryTypeId));
            }
        }

        /// <summary>
        /// An inner join on HeadingId matching onto Heading
        /// Returns a TargetedInnerJoin
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get 
            {
                // heading_id is matched against the Heading descriptor's HeadingId, and link rows
                // pointing at a missing heading are dropped by the inner join.
                HeadingTableInfo target = ZenreTix.Data.TablesInfo.GetHeadingTableInfo();

                return new ZenreTix.Data.SQL.TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(target.HeadingId));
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
                // Follows the registering associate; the next property reaches the same Associate
                // key through the updating associate instead.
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
                // A row registered by associate 2 and updated by associate 9 matches Associate 9
                // here and Associate 2 in the join above.
                AssociateTableInfo target = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();

                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(target.AssociateId));
            }
        }

    }
}
#pragma warning restore 1591
