/*
 * Describes the SaleTypeCatGroupLink table to the query layer. The constructor builds one typed
 * descriptor per column and registers them with the TableInfo base. Read-only properties expose
 * those descriptors, and the join properties match this table's link columns against key columns
 * of the SaleTypeCat, UserGroup and Associate descriptors. The runtime table definition is looked
 * up by name in the dictionary of QuadaDor.GetCurrent() on first use, then kept per instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The same table name string is given to DatabaseTable, to the base constructor and to
    /// DictionaryTableName, and Definition looks the table up by DictionaryTableName.
    /// </summary>
    [DatabaseTable("SaleTypeCatGroupLink")]
    [ExcludeFromCodeCoverage]
    public class SaleTypeCatGroupLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Each private descriptor has a DatabaseField attribute whose column name repeats the name
        /// passed to its constructor below, so a renamed column needs both places changed.
        /// </summary>
        [DatabaseField("saletypecatgrouplink_id")]
	    private readonly Int32FieldInfo _saleTypeCatGroupLinkId;

        [DatabaseField("saletypecat_id")]
	    private readonly Int32FieldInfo _saleTypeCatId;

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


        public const string DictionaryTableName = "SaleTypeCatGroupLink";

        /// <summary>
        /// Reads through Definition, so the first access also performs the dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// The Obsolete attribute has its error flag set to true, so any reference to this static
        /// property fails to compile.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        private SoTable _definition;
        /// <summary>
        /// Used only to serialize the dictionary lookup inside Definition.
        /// </summary>
        private object _defLock = new object();

        public override SoTable Definition
        {
            get
            {
                // After a lookup has stored a non-null value, later calls return it without taking
                // the lock. For example, the first call finds null, locks, fetches
                // "SaleTypeCatGroupLink" and stores it, and a second call goes straight to the
                // return.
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
        /// Internal, so only code in this assembly can construct it. Each descriptor is created
        /// with this instance as its owning table.
        /// </summary>
        internal SaleTypeCatGroupLinkTableInfo() : base("SaleTypeCatGroupLink")
		{
            _saleTypeCatGroupLinkId = new Int32FieldInfo(this,FieldDataType.Integer,"saletypecatgrouplink_id");
            _saleTypeCatId = new Int32FieldInfo(this,FieldDataType.Integer,"saletypecat_id");
            _groupId = new Int32FieldInfo(this,FieldDataType.Integer,"group_id");
            _registered = new DateTimeFieldInfo(this,FieldDataType.DateTime,"registered");
            _registeredAssociateId = new Int32FieldInfo(this,FieldDataType.Integer,"registered_associate_id");
            _updated = new DateTimeFieldInfo(this,FieldDataType.DateTime,"updated");
            _updatedAssociateId = new Int32FieldInfo(this,FieldDataType.Integer,"updated_associate_id");
            // UInt16 descriptor typed as FieldDataType.Word, so counter values are held in
            // 0..65535.
            _updatedCount = new UInt16FieldInfo(this,FieldDataType.Word,"updatedCount");
			// Lists all eight descriptors. A column added above is only registered with the base
			// if it is also added to this array.
			RegisterFields(new FieldInfo[] {_saleTypeCatGroupLinkId, _saleTypeCatId, _groupId, _registered,_registeredAssociateId, _updated,_updatedAssociateId, _updatedCount});
		}

	    public Int32FieldInfo SaleTypeCatGroupLinkId => _saleTypeCatGroupLinkId;

        public Int32FieldInfo SaleTypeCatId => _saleTypeCatId;

        public Int32FieldInfo GroupId => _groupId;

        public DateTimeFieldInfo Registered => _registered;

        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

        public DateTimeFieldInfo Updated => _updated;

        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

        public UInt16FieldInfo UpdatedCount => _updatedCount;

        /// <summary>
        /// Every get builds a new join object. It equates this table's saletypecat_id with the
        /// SaleTypeCat key, and as an inner join it drops link rows that have no matching
        /// SaleTypeCat row.
        /// </summary>
        public TargetedInnerJoin<SaleTypeCatTableInfo> SaleTypeCatId_InnerJoin_SaleTypeCat
        {
            get
            {
                SaleTypeCatTableInfo ti = TablesInfo.GetSaleTypeCatTableInfo();
                return new TargetedInnerJoin<SaleTypeCatTableInfo>(SaleTypeCatId.Equal(ti.SaleTypeCatId));
            }
        }

        /// <summary>
        /// Compares group_id with UserGroupId of the UserGroup descriptor.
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
        /// Both associate joins compare against AssociateId of the Associate descriptor. They
        /// differ only in which of this table's columns is used.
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
