/*
 * Describes the board_view_settings table to the query layer. The constructor builds one field
 * descriptor per column, each owned by this instance, and hands them all to RegisterFields.
 * Read-only properties expose those same descriptors for building queries. Definition looks up the
 * table's dictionary entry through QuadaDor on first use and caches it per instance. Join
 * properties pair the selection and associate id columns with key columns of the Selection and
 * Associate table infos from TablesInfo, and two Idx methods turn caller values into restrictions
 * on selection_id and associate_id.
 */
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data
{
    /// <summary>
    /// The table name appears three times in this class, in this attribute, in DictionaryTableName
    /// and in the base constructor call, and all three use the same string.
    /// </summary>
    [DatabaseTable("board_view_settings")]
    [ExcludeFromCodeCoverage]
    public class BoardViewSettingsTableInfo : TableInfo
    {
        /// <summary>
        /// DictionaryTableName is the informal name of the table
        /// defined in the Dictionary that this class represents.
        /// </summary>
        public const string DictionaryTableName = "board_view_settings";
        /// <summary>
        /// DictionaryTableNumber is the table number of the table
        /// defined in the Dictionary that this class represents.
        /// </summary>
        public int DictionaryTableNumber
        {
            // Reads through Definition, so the first access triggers the dictionary lookup and
            // later reads reuse the cached SoTable.
            get { return Definition.TableNumber; }
        }
        /// <summary>
        /// RuntimeDefinition gives direct, runtime access to the table's dictionary definition
        /// </summary>
        [System.Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
        static public SoTable RuntimeDefinition
        {
            // The Obsolete attribute passes true, so any code that references this property fails
            // to compile. Its body repeats the dictionary lookup on every call, with no caching.
            get { return ZenreTix.Data.QuadaDor.GetCurrent().Dictionary[DictionaryTableName]; }
        }

        /// <summary>
        /// Starts null and is filled by the Definition getter. It is per instance, so each
        /// BoardViewSettingsTableInfo does its own lookup.
        /// </summary>
        SoTable _definition;
        /// <summary>
        /// Definition gives access to the SoTable instance that this class represents.
        /// </summary>
        public override SoTable Definition
        {
            get
            {
                // Once a non-null SoTable is stored, later calls skip the lock and return it
                // directly. If the lookup yields null, this check stays true and the lookup runs
                // again on the next call.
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
        /// Set by a field initializer, which runs before any constructor body, so the lock object
        /// exists before Definition can be read.
        /// </summary>
        object _defLock = new object();
        /// <summary>
        /// Constructor.  Don't use this, since it's internal.
        /// </summary>
        internal BoardViewSettingsTableInfo()
            : base("board_view_settings")
        {
            // Each descriptor gets this instance as owner, a storage type and the exact column
            // name. Integer ids pair Int32FieldInfo with FieldDataType.Int. sort_desc,
            // hide_empty_groups and updatedCount pair UInt16FieldInfo with FieldDataType.Byte, and
            // entity_type uses BoardViewEntityTypeFieldInfo over Byte.
            _boardViewSettingsId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "board_view_settings_id");
            _selectionId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "selection_id");
            _associateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "associate_id");
            _entityType = new BoardViewEntityTypeFieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "entity_type");
            _groupBy = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "group_by");
            _subGroupBy = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "sub_group_by");
            _sortBy = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "sort_by");
            _sortDesc = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "sort_desc");
            _hideEmptyGroups = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "hide_empty_groups");
            _sumBy = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "sum_by");
            _colorBy = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "color_by");
            _filters = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.Text, "filters");
            // settings is the only string column here declared as NText; the other string columns
            // use Text.
            _settings = new StringFieldInfo(this, ZenreTix.Data.FieldDataType.NText, "settings");
            _registered = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, "registered");
            _registeredAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "registered_associate_id");
            _updated = new DateTimeFieldInfo(this, ZenreTix.Data.FieldDataType.Date, "updated");
            _updatedAssociateId = new Int32FieldInfo(this, ZenreTix.Data.FieldDataType.Int, "updated_associate_id");
            // Column names are passed verbatim, so updatedCount keeps its mixed case where the
            // other columns use underscores.
            _updatedCount = new UInt16FieldInfo(this, ZenreTix.Data.FieldDataType.Byte, "updatedCount");

            // The array holds all eighteen descriptors built above, in the same order as the field
            // declarations below. A new column needs a field, a constructor line, an entry here
            // and a property; a descriptor left out of this array is never passed to
            // RegisterFields.
            RegisterFields(new FieldInfo[] {
                    _boardViewSettingsId,
                    _selectionId,
                    _associateId,
                    _entityType,
                    _groupBy,
                    _subGroupBy,
                    _sortBy,
                    _sortDesc,
                    _hideEmptyGroups,
                    _sumBy,
                    _colorBy,
                    _filters,
                    _settings,
                    _registered,
                    _registeredAssociateId,
                    _updated,
                    _updatedAssociateId,
                    _updatedCount
            });
        }

#pragma warning disable 1591, 0612

        [DatabaseField("board_view_settings_id")]
        readonly Int32FieldInfo _boardViewSettingsId;
        [DatabaseField("selection_id")]
        readonly Int32FieldInfo _selectionId;
        [DatabaseField("associate_id")]
        readonly Int32FieldInfo _associateId;
        [DatabaseField("entity_type")]
        readonly BoardViewEntityTypeFieldInfo _entityType;
        [DatabaseField("group_by")]
        readonly StringFieldInfo _groupBy;
        [DatabaseField("sub_group_by")]
        readonly StringFieldInfo _subGroupBy;
        [DatabaseField("sort_by")]
        readonly StringFieldInfo _sortBy;
        [DatabaseField("sort_desc")]
        readonly UInt16FieldInfo _sortDesc;
        [DatabaseField("hide_empty_groups")]
        readonly UInt16FieldInfo _hideEmptyGroups;
        [DatabaseField("sum_by")]
        readonly StringFieldInfo _sumBy;
        [DatabaseField("color_by")]
        readonly StringFieldInfo _colorBy;
        [DatabaseField("filters")]
        readonly StringFieldInfo _filters;
        [DatabaseField("settings")]
        readonly StringFieldInfo _settings;
        [DatabaseField("registered")]
        readonly DateTimeFieldInfo _registered;
        [DatabaseField("registered_associate_id")]
        readonly Int32FieldInfo _registeredAssociateId;
        [DatabaseField("updated")]
        readonly DateTimeFieldInfo _updated;
        [DatabaseField("updated_associate_id")]
        readonly Int32FieldInfo _updatedAssociateId;
        [DatabaseField("updatedCount")]
        readonly UInt16FieldInfo _updatedCount;

        /// <summary>
        /// Each property returns the single descriptor built in the constructor, so repeated reads
        /// give the same object.
        /// </summary>
        public Int32FieldInfo BoardViewSettingsId
        {
            get { return _boardViewSettingsId; }
        }
        public Int32FieldInfo SelectionId
        {
            get { return _selectionId; }
        }
        public Int32FieldInfo AssociateId
        {
            get { return _associateId; }
        }
        public BoardViewEntityTypeFieldInfo EntityType
        {
            get { return _entityType; }
        }
        public StringFieldInfo GroupBy
        {
            get { return _groupBy; }
        }
        public StringFieldInfo SubGroupBy
        {
            get { return _subGroupBy; }
        }
        public StringFieldInfo SortBy
        {
            get { return _sortBy; }
        }
        public UInt16FieldInfo SortDesc
        {
            get { return _sortDesc; }
        }
        public UInt16FieldInfo HideEmptyGroups
        {
            get { return _hideEmptyGroups; }
        }
        public StringFieldInfo SumBy
        {
            get { return _sumBy; }
        }
        public StringFieldInfo ColorBy
        {
            get { return _colorBy; }
        }
        public StringFieldInfo Filters
        {
            get { return _filters; }
        }
        public StringFieldInfo Settings
        {
            get { return _settings; }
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

        /// <summary>
        /// Each read fetches the Selection table info from TablesInfo and builds a new join. The
        /// join's condition equates this table's selection_id descriptor with that table's
        /// SelectionId descriptor.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.SelectionTableInfo> SelectionId_InnerJoin_Selection
        {
            get
            {
                ZenreTix.CRM.Data.SelectionTableInfo pointsAtTableInfo = ZenreTix.Data.TablesInfo.GetSelectionTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.SelectionTableInfo>(
                    SelectionId.Equal(pointsAtTableInfo.SelectionId));
            }
        }
        /// <summary>
        /// The three Associate joins differ only in which column is matched to Associate's
        /// AssociateId: associate_id here, and registered_associate_id and updated_associate_id
        /// below.
        /// </summary>
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo> AssociateId_InnerJoin_Associate
        {
            get
            {
                ZenreTix.CRM.Data.AssociateTableInfo pointsAtTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo>(
                    AssociateId.Equal(pointsAtTableInfo.AssociateId));
            }
        }
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
        {
            get
            {
                ZenreTix.CRM.Data.AssociateTableInfo pointsAtTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo>(
                    RegisteredAssociateId.Equal(pointsAtTableInfo.AssociateId));
            }
        }
        public ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
        {
            get
            {
                ZenreTix.CRM.Data.AssociateTableInfo pointsAtTableInfo = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
                return new ZenreTix.Data.SQL.TargetedInnerJoin<ZenreTix.CRM.Data.AssociateTableInfo>(
                    UpdatedAssociateId.Equal(pointsAtTableInfo.AssociateId));
            }
        }

        /// <summary>
        /// Compares selection_id with the caller's value, given to S.Parameter, rather than with
        /// another column as the joins do. For selectionId 7 the restriction reads selection_id
        /// equal to 7.
        /// </summary>
        public ZenreTix.Data.SQL.Restriction IdxSelectionId(int selectionId)
        {
            return SelectionId.Equal(ZenreTix.Data.S.Parameter(selectionId));
        }

        /// <summary>
        /// Chains the two equality tests with And, so both must hold. For (7, 12) a row matches
        /// only when selection_id is 7 and associate_id is 12.
        /// </summary>
        public ZenreTix.Data.SQL.Restriction IdxSelectionIdAssociateId(int selectionId, int associateId)
        {
            return SelectionId.Equal(ZenreTix.Data.S.Parameter(selectionId)).And(AssociateId.Equal(ZenreTix.Data.S.Parameter(associateId)));
        }
#pragma warning restore 1591, 0612
    }
}
