/*
 * Gives the query layer a typed description of the AssociateHeadingLink table, which ties
 * associates to headings, made of eight column field objects and four inner-join conditions.
 * Construction creates each field object with a back-reference to this table info and registers
 * the set with the TableInfo base. The table's dictionary entry is resolved through
 * QuadaDor.GetCurrent() on first use of Definition and kept for later reads, and
 * DictionaryTableNumber depends on it. The join properties fetch the target table info from
 * TablesInfo and wrap an equality between a column here and the target's key.
 */
namespace ZenreTix.CRM.Data
{
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data;

    [ZenreTix.Data.SQL.DatabaseTable("AssociateHeadingLink")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AssociateHeadingLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Column field objects are readonly and assigned once in the constructor, and the name in
        /// each DatabaseField attribute is the same string the constructor passes for that column.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("associateheadinglink_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _associateheadinglinkId;
        [ZenreTix.Data.SQL.DatabaseField("associate_id")]
        private readonly ZenreTix.Data.SQL.Int32FieldInfo _associateId;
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
        /// <summary>
        /// Because it is stored as UShort, the update count covers 0 through 65535.
        /// </summary>
        [ZenreTix.Data.SQL.DatabaseField("updatedCount")]
        private readonly ZenreTix.Data.SQL.UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Holds the resolved dictionary entry; null means Definition has not looked it up yet.
        /// </summary>
        private SoTable _definition;

        public const string DictionaryTableName = "AssociateHeadingLink";


        public int DictionaryTableNumber
        {
            // Reading this forces Definition to resolve the entry if no earlier call has done so.
            get { return Definition.TableNumber; }
        }

        /// <summary>
        /// Any reference to this property is a compile error, because the Obsolete attribute's
        /// error flag is true.
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        public static SoTable RuntimeDefinition
        {
            get { return QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        public override SoTable Definition
        {
            get
            {
                // The lock is taken only while the cache is null, and a filled cache is returned
                // directly.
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

        /// <summary>
        /// Field initializers run before any constructor code, so this lock object exists before
        /// Definition can be called on the instance.
        /// </summary>
        private object _defLock = new object();

        /// <summary>
        /// Only this assembly can construct it, and the base receives the same text as
        /// DictionaryTableName.
        /// </summary>
        internal AssociateHeadingLinkTableInfo() : base("AssociateHeadingLink")
        {
            _associateheadinglinkId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "associateheadinglink_id");
            _associateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "associate_id");
            _headingId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "heading_id");
            _registered = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "registered");
            _registeredAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "registered_associate_id");
            _updated = new ZenreTix.Data.SQL.DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.DateTime, "updated");
            _updatedAssociateId = new ZenreTix.Data.SQL.Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int32, "updated_associate_id");
            _updatedCount = new ZenreTix.Data.SQL.UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.UShort, "updatedCount");

            // Every column object is listed here, so a new column must be added both as a field
            // and to this array.
            RegisterFields(new FieldInfo[] { _associateheadinglinkId, _associateId, _headingId, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount});
        }
        public ZenreTix.Data.SQL.Int32FieldInfo AssociateheadinglinkId
        {
            get
            {
                return _associateheadinglinkId;
            }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo AssociateId
        {
            get
            {
                return _associateId;
            }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo HeadingId
        {
            get
            {
                return _headingId;
            }
        }

        public ZenreTix.Data.SQL.DateTimeFieldInfo Registered
        {
            get
            {
                return _registered;
            }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo RegisteredAssociateId
        {
            get
            {
                return _registeredAssociateId;
            }
        }

        public ZenreTix.Data.SQL.DateTimeFieldInfo Updated
        {
            get
            {
                return _updated;
            }
        }

        public ZenreTix.Data.SQL.Int32FieldInfo UpdatedAssociateId
        {
            get
            {
                return _updatedAssociateId;
            }
        }

        public ZenreTix.Data.SQL.UInt16FieldInfo UpdatedCount
        {
            get
            {
                return _updatedCount;
            }
        }
        #region Inner joins
        /// <summary>
        /// Inner join from associate_id to Associate.AssociateId, so link rows whose associate has
        /// no match are left out of results.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(table.AssociateId));
            }
        }

        public ZenreTix.Data.SQL.TargetedInnerJoin<HeadingTableInfo> HeadingId_InnerJoin_Heading
        {
            get
            {
                HeadingTableInfo table = ZenreTix.Data.TablesInfo.GetHeadingTableInfo();
                // heading_id is compared with Heading's HeadingId, which makes this the only join
                // here that targets a table other than Associate.
                return new ZenreTix.Data.SQL.TargetedInnerJoin<HeadingTableInfo>(HeadingId.Equal(table.HeadingId));
            }
        }

        /// <summary>
        /// Uses the same target table as the associate join above but keys on the registering
        /// associate. For example, a link registered by associate 3 for associate 8 joins to
        /// Associate 3 here and to Associate 8 through AssociateId_InnerJoin_Associate.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(table.AssociateId));
            }
        }

        public ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                AssociateTableInfo table = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(table.AssociateId));
            }
        }
        #endregion
    }
}
