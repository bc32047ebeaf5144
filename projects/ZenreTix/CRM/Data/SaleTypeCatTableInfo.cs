/*
 * Describes the SaleTypeCat table, which the link tables and several sale-related tables reference
 * through its key. The constructor creates ten typed column descriptors and registers them with
 * TableInfo, and public properties expose them for building conditions. Inner joins reach
 * Associate through the registered and updated associate columns. Left outer joins go the other
 * way, from this table's key to the SaleTypeCatId column of Sale, SaleTypeCatGroupLink,
 * SaleTypeCatHeadingLink, SaleType and SaleHist. The dictionary definition is fetched from
 * QuadaDor.GetCurrent() by name on first read and kept per instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The same name string is used by the attribute, by the base constructor and by
    /// DictionaryTableName for the dictionary lookup.
    /// </summary>
    [DatabaseTable("SaleTypeCat")]
    [ExcludeFromCodeCoverage]
    public class SaleTypeCatTableInfo : TableInfo
    {
        /// <summary>
        /// The key column is named "SaleTypeCat_Id" here and in the constructor, and the two must
        /// match.
        /// </summary>
        [DatabaseField("SaleTypeCat_Id")]
	    private readonly Int32FieldInfo _saleTypeCatId;

        [DatabaseField("name")]
	    private readonly StringFieldInfo _name;

        [DatabaseField("rank")]
	    private readonly UInt16FieldInfo _rank;

        [DatabaseField("tooltip")]
	    private readonly StringFieldInfo _tooltip;

        /// <summary>
        /// Stored as a UInt16 Word like rank and updatedCount, so its values lie in 0..65535.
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


        public const string DictionaryTableName = "SaleTypeCat";

        /// <summary>
        /// Goes through Definition, so reading the number can cause the first dictionary lookup.
        /// </summary>
        public int DictionaryTableNumber => Definition.TableNumber;

        /// <summary>
        /// Obsolete with error set to true, so referencing it is a compile error.
        /// </summary>
        [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

        private SoTable _definition;
        /// <summary>
        /// Serializes the dictionary lookup in Definition and is used nowhere else.
        /// </summary>
        private object _defLock = new object();

        public override SoTable Definition
        {
            get
            {
                // A stored non-null definition is returned without locking. For example, the first
                // read looks up "SaleTypeCat" under the lock and stores it, and later reads return
                // it directly.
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
        /// Internal constructor. Each descriptor is bound to this instance, then all are registered
        /// together.
        /// </summary>
        internal SaleTypeCatTableInfo() : base("SaleTypeCat")
		{
            _saleTypeCatId = new Int32FieldInfo(this,FieldDataType.Integer,"SaleTypeCat_Id");
            _name = new StringFieldInfo(this,FieldDataType.StringType,"name");
            _rank = new UInt16FieldInfo(this,FieldDataType.Word,"rank");
            _tooltip = new StringFieldInfo(this,FieldDataType.StringType,"tooltip");
            _deleted = new UInt16FieldInfo(this,FieldDataType.Word,"deleted");
            _registered = new DateTimeFieldInfo(this,FieldDataType.DateTime,"registered");
            _registeredAssociateId = new Int32FieldInfo(this,FieldDataType.Integer,"registered_associate_id");
            _updated = new DateTimeFieldInfo(this,FieldDataType.DateTime,"updated");
            _updatedAssociateId = new Int32FieldInfo(this,FieldDataType.Integer,"updated_associate_id");
            _updatedCount = new UInt16FieldInfo(this,FieldDataType.Word,"updatedCount");
			// Registers all ten descriptors. A column left out of this array is not registered
			// with the base even if it has a field and property.
			RegisterFields(new FieldInfo[] {_saleTypeCatId, _name, _rank, _tooltip, _deleted, _registered,_registeredAssociateId, _updated,_updatedAssociateId, _updatedCount});
		}

	    public Int32FieldInfo SaleTypeCatId => _saleTypeCatId;

        public StringFieldInfo Name => _name;

        public UInt16FieldInfo Rank => _rank;

        public StringFieldInfo Tooltip => _tooltip;

        public UInt16FieldInfo Deleted => _deleted;

        public DateTimeFieldInfo Registered => _registered;

        public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;

        public DateTimeFieldInfo Updated => _updated;

        public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;

        public UInt16FieldInfo UpdatedCount => _updatedCount;

        /// <summary>
        /// Inner join from registered_associate_id to AssociateId, so categories without a matching
        /// associate row are excluded.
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

        /// <summary>
        /// A new join object is built on each access. The left outer join keeps every SaleTypeCat
        /// row, giving null Sale columns where no sale carries this category key.
        /// </summary>
        public TargetedLeftOuterJoin<SaleTableInfo> LeftOuterJoin_Sale_SaleTypeCatId
        {
            get
            {
                SaleTableInfo ti = TablesInfo.GetSaleTableInfo();
                return new TargetedLeftOuterJoin<SaleTableInfo>(SaleTypeCatId.Equal(ti.SaleTypeCatId));
            }
        }

        /// <summary>
        /// Left outer join to the group link table on its saletypecat_id. A category with no links
        /// still appears once with null link columns.
        /// </summary>
        public TargetedLeftOuterJoin<SaleTypeCatGroupLinkTableInfo> LeftOuterJoin_SaleTypeCatGroupLink_SaleTypeCatId
        {
            get
            {
                SaleTypeCatGroupLinkTableInfo ti = TablesInfo.GetSaleTypeCatGroupLinkTableInfo();
                return new TargetedLeftOuterJoin<SaleTypeCatGroupLinkTableInfo>(SaleTypeCatId.Equal(ti.SaleTypeCatId));
            }
        }

        /// <summary>
        /// Same pattern as the group link join, against the heading link table's saletypecat_id.
        /// </summary>
        public TargetedLeftOuterJoin<SaleTypeCatHeadingLinkTableInfo> LeftOuterJoin_SaleTypeCatHeadingLink_SaleTypeCatId
        {
            get
            {
                SaleTypeCatHeadingLinkTableInfo ti = TablesInfo.GetSaleTypeCatHeadingLinkTableInfo();
                return new TargetedLeftOuterJoin<SaleTypeCatHeadingLinkTableInfo>(SaleTypeCatId.Equal(ti.SaleTypeCatId));
            }
        }

        /// <summary>
        /// Joins on SaleTypeCatId of the SaleType descriptor, keeping categories that no sale type
        /// uses.
        /// </summary>
        public TargetedLeftOuterJoin<SaleTypeTableInfo> LeftOuterJoin_SaleType_SaleTypeCatId
        {
            get
            {
                SaleTypeTableInfo ti = TablesInfo.GetSaleTypeTableInfo();
                return new TargetedLeftOuterJoin<SaleTypeTableInfo>(SaleTypeCatId.Equal(ti.SaleTypeCatId));
            }
        }

        /// <summary>
        /// Left outer join to SaleHist on its SaleTypeCatId, keeping categories with no history
        /// rows.
        /// </summary>
        public TargetedLeftOuterJoin<SaleHistTableInfo> LeftOuterJoin_SaleHist_SaleTypeCatId
        {
            get
            {
                SaleHistTableInfo ti = TablesInfo.GetSaleHistTableInfo();
                return new TargetedLeftOuterJoin<SaleHistTableInfo>(SaleTypeCatId.Equal(ti.SaleTypeCatId));
            }
        }
    }
}
