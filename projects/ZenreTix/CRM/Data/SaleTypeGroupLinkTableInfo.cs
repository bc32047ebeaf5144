/*
 * Describes the SaleTypeGroupLink table to the query layer. The constructor builds a descriptor
 * for each of its eight columns and registers them with TableInfo, and read-only properties return
 * those descriptors. Inner-join properties match saletype_id, group_id and the two associate
 * columns to key descriptors of SaleType, UserGroup and Associate supplied by TablesInfo. The
 * table's dictionary definition is resolved by name through QuadaDor.GetCurrent() when first read
 * and then reused by the same instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// Table name shared by the attribute, the base constructor and DictionaryTableName, which
    /// Definition uses for the lookup.
    /// </summary>
    [DatabaseTable("SaleTypeGroupLink")]
    [ExcludeFromCodeCoverage]
    public class SaleTypeGroupLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Column names in these attributes are repeated in the constructor calls and must match
        /// them.
        /// </summary>
        [DatabaseField("saletypegrouplink_id")]
	    private readonly Int32FieldInfo _saleTypegrouplinkId;

        [DatabaseField("saletype_id")]
	    private readonly Int32FieldInfo _saleTypeId;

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


        public const string DictionaryTableName = "SaleTypeGroupLink";

        /// <summary>
        /// Reading this goes through Definition, so it may perform the first dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Obsolete with error set to true, so any use of this static property is a compile error.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        private SoTable _definition;
        /// <summary>
        /// Held only to serialize the lookup inside Definition.
        /// </summary>
        private object _defLock = new object();

        public override SoTable Definition
        {
            get
            {
                // After _definition is set, reads return it without locking. For example, the
                // first read stores the "SaleTypeGroupLink" table, and a second read on the same
                // instance returns it with no lookup.
                if (_definition==null)
                {
                    lock (_defLock)
                    {
                        _definition=QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
                    }
                }
                return _definition;
            }
        }


        /// <summary>
        /// Internal constructor. Descriptors take this instance as owner and are then passed
        /// together to RegisterFields.
        /// </summary>
        internal SaleTypeGroupLinkTableInfo() : base("SaleTypeGroupLink")
		{
            _saleTypegrouplinkId = new Int32FieldInfo(this,FieldDataType.Integer,"saletypegrouplink_id");
            _saleTypeId = new Int32FieldInfo(this,FieldDataType.Integer,"saletype_id");
            _groupId = new Int32FieldInfo(this,FieldDataType.Integer,"group_id");
            _registered = new DateTimeFieldInfo(this,FieldDataType.DateTime,"registered");
            _registeredAssociateId = new Int32FieldInfo(this,FieldDataType.Integer,"registered_associate_id");
            _updated = new DateTimeFieldInfo(this,FieldDataType.DateTime,"updated");
            _updatedAssociateId = new Int32FieldInfo(this,FieldDataType.Integer,"updated_associate_id");
            // UInt16 descriptor of type Word, so the update counter ranges over 0..65535.
            _updatedCount = new UInt16FieldInfo(this,FieldDataType.Word,"updatedCount");
			// All eight descriptors are registered here. A column missing from this array is not
			// registered with the base.
			RegisterFields(new FieldInfo[] {_saleTypegrouplinkId, _saleTypeId, _groupId, _registered,_registeredAssociateId, _updated,_updatedAssociateId, _updatedCount});
		}

	    /// <summary>
	    /// Property and field keep the lower-case "grouplink" spelling, so callers must use
	    /// SaleTypegrouplinkId as written.
	    /// </summary>
	    public Int32FieldInfo SaleTypegrouplinkId => _saleTypegrouplinkId;

        public Int32FieldInfo SaleTypeId => _saleTypeId;

        public Int32FieldInfo GroupId => _groupId;

        public DateTimeFieldInfo Registered => _registered;

        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

        public DateTimeFieldInfo Updated => _updated;

        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

        public UInt16FieldInfo UpdatedCount => _updatedCount;

        /// <summary>
        /// Each access builds a new inner join equating saletype_id with SaleTypeId of the SaleType
        /// descriptor. Link rows with no matching sale type are dropped.
        /// </summary>
        public TargetedInnerJoin<SaleTypeTableInfo> SaleTypeId_InnerJoin_SaleType
        {
            get
            {
                SaleTypeTableInfo ti = TablesInfo.GetSaleTypeTableInfo();
                return new TargetedInnerJoin<SaleTypeTableInfo>(SaleTypeId.Equal(ti.SaleTypeId));
            }
        }

        /// <summary>
        /// Matches group_id against UserGroupId of the UserGroup descriptor.
        /// </summary>
        public TargetedInnerJoin<UserGroupTableInfo> GroupId_InnerJoin_UserGroup
        {
            get
            {
                UserGroupTableInfo ti = TablesInfo.GetUserGroupTableInfo();
                return new TargetedInnerJoin<UserGroupTableInfo>(GroupId.Equal(ti.UserGroupId));
            }
        }

        /// <summary>
        /// Both associate joins compare against AssociateId and differ only in the local column
        /// used.
        /// </summary>
        public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo ati = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(ati.AssociateId));
            }
        }

        public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo ati = TablesInfo.GetAssociateTableInfo();
                return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(ati.AssociateId));
            }
        }
    }
}
