/*
 * Describes the selection table for the query layer. The constructor builds thirty-one column
 * descriptors, binding each to this table with a FieldDataType and a column name, and registers
 * them in one call; read-only properties expose them. Definition caches the table's SoTable from
 * the current QuadaDor dictionary after the first read, and DictionaryTableNumber reads through
 * it. The join properties fall into two groups. Inner joins run from this table's reference
 * columns to the associate, user group, text, search category, selection and dashboard tile
 * definition tables. Left outer joins run from selection_id to tables whose columns point back at
 * a selection.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Data;

// The attribute, DictionaryTableName and the base constructor argument all carry the same table
// name, and Definition looks the table up by that constant.
[DatabaseTable("selection")]
[ExcludeFromCodeCoverage]
#pragma warning disable 1591
public class SelectionTableInfo : TableInfo
{
    /// <summary>
    /// Adding a column takes four edits made together: a field with its DatabaseField attribute, a
    /// constructor line, an argument to RegisterFields and a public property.
    /// </summary>
    [DatabaseField("selection_id")] private readonly Int32FieldInfo _selectionId;
    [DatabaseField("associate_id")] private readonly Int32FieldInfo _associateId;
    [DatabaseField("group_idx")] private readonly Int32FieldInfo _groupIdx;
    [DatabaseField("name")] private readonly StringFieldInfo _name;
    [DatabaseField("text_id")] private readonly Int32FieldInfo _textId;
    [DatabaseField("postitText_Id")] private readonly Int32FieldInfo _postitTextId;
    [DatabaseField("visibility")] private readonly UInt16FieldInfo _visibility;
    [DatabaseField("seltype")] private readonly UInt16FieldInfo _seltype;
    [DatabaseField("searchCat_id")] private readonly Int32FieldInfo _searchCatId;
    [DatabaseField("companyUnique")] private readonly UInt16FieldInfo _companyUnique;
    [DatabaseField("soundEx")] private readonly StringFieldInfo _soundEx;
    [DatabaseField("source")] private readonly UInt16FieldInfo _source;
    /// <summary>
    /// memberCount is the only column held as a plain FieldInfo rather than a typed subclass, and
    /// it is declared with FieldDataType.ULong.
    /// </summary>
    [DatabaseField("memberCount")] private readonly FieldInfo _memberCount;
    [DatabaseField("registered")] private readonly DateTimeFieldInfo _registered;
    [DatabaseField("registered_associate_id")] private readonly Int32FieldInfo _registeredAssociateId;
    [DatabaseField("updated")] private readonly DateTimeFieldInfo _updated;
    [DatabaseField("updated_associate_id")] private readonly Int32FieldInfo _updatedAssociateId;
    [DatabaseField("updatedCount")] private readonly UInt16FieldInfo _updatedCount;
    [DatabaseField("includePerson")] private readonly Int32FieldInfo _includePerson;
    [DatabaseField("targetTableNumber")] private readonly UInt16FieldInfo _targetTableNumber;
    [DatabaseField("done")] private readonly UInt16FieldInfo _done;
    /// <summary>
    /// combinationType and SystemType have their own descriptor types. combinationType is declared
    /// as Sequence like the UInt16 flag columns, while SystemType is declared as ULong.
    /// </summary>
    [DatabaseField("combinationType")] private readonly SelectionUnionTypeFieldInfo _combinationType;
    [DatabaseField("leftSelectionId")] private readonly Int32FieldInfo _leftSelectionId;
    [DatabaseField("rightSelectionId")] private readonly Int32FieldInfo _rightSelectionId;
    [DatabaseField("dashboard_tile_definition_id")] private readonly Int32FieldInfo _dashboardTileDefinitionId;
    [DatabaseField("SystemType")] private readonly SelectionSystemTypeFieldInfo _systemType;
    [DatabaseField("chartKey")] private readonly StringFieldInfo _chartKey;
    /// <summary>
    /// lastLoaded and lastMembershipChange are declared with FieldDataType.DateTimeSeq, while
    /// registered and updated use FieldDataType.DateTime.
    /// </summary>
    [DatabaseField("lastLoaded")] private readonly DateTimeFieldInfo _lastLoaded;
    [DatabaseField("lastLoadedBy")] private readonly Int32FieldInfo _lastLoadedBy;
    [DatabaseField("lastMembershipChange")] private readonly DateTimeFieldInfo _lastMembershipChange;
    [DatabaseField("lastMembershipChangeBy")] private readonly Int32FieldInfo _lastMembershipChangeBy;

    internal SelectionTableInfo() : base(DictionaryTableName)
    {
        _selectionId = new Int32FieldInfo(this, FieldDataType.Long, "selection_id");
        _associateId = new Int32FieldInfo(this, FieldDataType.Long, "associate_id");
        _groupIdx = new Int32FieldInfo(this, FieldDataType.Long, "group_idx");
        _name = new StringFieldInfo(this, FieldDataType.Text, "name");
        _textId = new Int32FieldInfo(this, FieldDataType.Long, "text_id");
        _postitTextId = new Int32FieldInfo(this, FieldDataType.Long, "postitText_Id");
        _visibility = new UInt16FieldInfo(this, FieldDataType.Sequence, "visibility");
        _seltype = new UInt16FieldInfo(this, FieldDataType.Sequence, "seltype");
        _searchCatId = new Int32FieldInfo(this, FieldDataType.Long, "searchCat_id");
        _companyUnique = new UInt16FieldInfo(this, FieldDataType.Sequence, "companyUnique");
        _soundEx = new StringFieldInfo(this, FieldDataType.Text, "soundEx");
        _source = new UInt16FieldInfo(this, FieldDataType.Sequence, "source");
        _memberCount = new FieldInfo(this, FieldDataType.ULong, "memberCount");
        _registered = new DateTimeFieldInfo(this, FieldDataType.DateTime, "registered");
        _registeredAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "registered_associate_id");
        _updated = new DateTimeFieldInfo(this, FieldDataType.DateTime, "updated");
        _updatedAssociateId = new Int32FieldInfo(this, FieldDataType.Long, "updated_associate_id");
        _updatedCount = new UInt16FieldInfo(this, FieldDataType.Sequence, "updatedCount");
        // includePerson is the one Int32FieldInfo declared with FieldDataType.Integer; every other
        // Int32 column here uses FieldDataType.Long.
        _includePerson = new Int32FieldInfo(this, FieldDataType.Integer, "includePerson");
        // Same UInt16FieldInfo and AnsiChar pairing as the targetTableNumber column in
        // SelectionMemberTableInfo.
        _targetTableNumber = new UInt16FieldInfo(this, FieldDataType.AnsiChar, "targetTableNumber");
        _done = new UInt16FieldInfo(this, FieldDataType.Sequence, "done");
        _combinationType = new SelectionUnionTypeFieldInfo(this, FieldDataType.Sequence, "combinationType");
        _leftSelectionId = new Int32FieldInfo(this, FieldDataType.Long, "leftSelectionId");
        _rightSelectionId = new Int32FieldInfo(this, FieldDataType.Long, "rightSelectionId");
        _dashboardTileDefinitionId = new Int32FieldInfo(this, FieldDataType.Long, "dashboard_tile_definition_id");
        _systemType = new SelectionSystemTypeFieldInfo(this, FieldDataType.ULong, "SystemType");
        _chartKey = new StringFieldInfo(this, FieldDataType.Text, "chartKey");
        _lastLoaded = new DateTimeFieldInfo(this, FieldDataType.DateTimeSeq, "lastLoaded");
        _lastLoadedBy = new Int32FieldInfo(this, FieldDataType.Long, "lastLoadedBy");
        _lastMembershipChange = new DateTimeFieldInfo(this, FieldDataType.DateTimeSeq, "lastMembershipChange");
        _lastMembershipChangeBy = new Int32FieldInfo(this, FieldDataType.Long, "lastMembershipChangeBy");

        // All thirty-one descriptors go in this single call, made after each one has been created.
        // A column that is constructed but left off this list is still exposed by its property.
        RegisterFields(_selectionId, _associateId, _groupIdx, _name, _textId, _postitTextId, _visibility, _seltype, _searchCatId, _companyUnique, _soundEx, _source, _memberCount, _registered, _registeredAssociateId, _updated, _updatedAssociateId, _updatedCount, _includePerson, _targetTableNumber, _done, _combinationType, _leftSelectionId, _rightSelectionId, _dashboardTileDefinitionId, _systemType, _chartKey, _lastLoaded, _lastLoadedBy, _lastMembershipChange, _lastMembershipChangeBy);
    }

    /// <summary>
    /// Reads through Definition, so if this is read first it triggers the dictionary lookup.
    /// </summary>
    public int DictionaryTableNumber => Definition.TableNumber;
    public const string DictionaryTableName = "selection";

    /// <summary>
    /// The error flag is true, so using this member is a compile error. Unlike Definition, it
    /// repeats the dictionary lookup on every read instead of caching the result.
    /// </summary>
    [Obsolete("Use instance property Definition or static member DictionaryTableNumber", true)]
    public static SoTable RuntimeDefinition => QuadaDor.GetCurrent().Dictionary[DictionaryTableName];

    private object _defLock = new();
    private SoTable _definition;

    public override SoTable Definition
    {
        get
        {
            // The null check happens before taking _defLock. After the first assignment, reads
            // skip the lock and return the stored SoTable.
            if (_definition is null)
            {
                lock (_defLock)
                    _definition = QuadaDor.GetCurrent().Dictionary[DictionaryTableName];
            }

            return _definition;
        }
    }

    public Int32FieldInfo SelectionId => _selectionId;
    public Int32FieldInfo AssociateId => _associateId;
    public Int32FieldInfo GroupIdx => _groupIdx;
    public StringFieldInfo Name => _name;
    public Int32FieldInfo TextId => _textId;
    public Int32FieldInfo PostitTextId => _postitTextId;
    public UInt16FieldInfo Visibility => _visibility;
    public UInt16FieldInfo Seltype => _seltype;
    public Int32FieldInfo SearchCatId => _searchCatId;
    public UInt16FieldInfo CompanyUnique => _companyUnique;
    public StringFieldInfo SoundEx => _soundEx;
    public UInt16FieldInfo Source => _source;
    public FieldInfo MemberCount => _memberCount;
    public DateTimeFieldInfo Registered => _registered;
    public Int32FieldInfo RegisteredAssociateId => _registeredAssociateId;
    public DateTimeFieldInfo Updated => _updated;
    public Int32FieldInfo UpdatedAssociateId => _updatedAssociateId;
    public UInt16FieldInfo UpdatedCount => _updatedCount;
    public Int32FieldInfo IncludePerson => _includePerson;
    public UInt16FieldInfo TargetTableNumber => _targetTableNumber;
    public UInt16FieldInfo Done => _done;
    public SelectionUnionTypeFieldInfo CombinationType => _combinationType;
    public Int32FieldInfo LeftSelectionId => _leftSelectionId;
    public Int32FieldInfo RightSelectionId => _rightSelectionId;
    public Int32FieldInfo DashboardTileDefinitionId => _dashboardTileDefinitionId;
    public SelectionSystemTypeFieldInfo SystemType => _systemType;
    public StringFieldInfo ChartKey => _chartKey;
    public DateTimeFieldInfo LastLoaded => _lastLoaded;
    public Int32FieldInfo LastLoadedBy => _lastLoadedBy;
    public DateTimeFieldInfo LastMembershipChange => _lastMembershipChange;
    public Int32FieldInfo LastMembershipChangeBy => _lastMembershipChangeBy;

    /// <summary>
    /// Each join property builds a new join on every read. It fetches the target's table info from
    /// TablesInfo and equates one column of this table with the target's key. Five of these
    /// properties target the associate table and differ only in which column holds the associate
    /// id: AssociateId, RegisteredAssociateId, UpdatedAssociateId, LastLoadedBy and
    /// LastMembershipChangeBy.
    /// </summary>
    public TargetedInnerJoin<AssociateTableInfo> AssociateId_InnerJoin_Associate
    {
        get
        {
            var t = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(AssociateId.Equal(t.AssociateId));
        }
    }

    public TargetedInnerJoin<UserGroupTableInfo> GroupIdx_InnerJoin_UserGroup
    {
        get
        {
            var t = TablesInfo.GetUserGroupTableInfo();
            // The source and target names differ here: group_idx is matched to
            // UserGroupTableInfo.UserGroupId, so the pairing is set by this line rather than by
            // similar names.
            return new TargetedInnerJoin<UserGroupTableInfo>(GroupIdx.Equal(t.UserGroupId));
        }
    }

    public TargetedInnerJoin<TextTableInfo> TextId_InnerJoin_Text
    {
        get
        {
            var t = TablesInfo.GetTextTableInfo();
            return new TargetedInnerJoin<TextTableInfo>(TextId.Equal(t.TextId));
        }
    }

    /// <summary>
    /// PostitTextId also targets the text table. A query that uses this join and
    /// TextId_InnerJoin_Text reaches the text table twice, through two separate conditions.
    /// </summary>
    public TargetedInnerJoin<TextTableInfo> PostitTextId_InnerJoin_Text
    {
        get
        {
            var t = TablesInfo.GetTextTableInfo();
            return new TargetedInnerJoin<TextTableInfo>(PostitTextId.Equal(t.TextId));
        }
    }

    public TargetedInnerJoin<SearchCatTableInfo> SearchCatId_InnerJoin_SearchCat
    {
        get
        {
            var t = TablesInfo.GetSearchCatTableInfo();
            return new TargetedInnerJoin<SearchCatTableInfo>(SearchCatId.Equal(t.SearchCatId));
        }
    }

    public TargetedInnerJoin<AssociateTableInfo> RegisteredAssociateId_InnerJoin_Associate
    {
        get
        {
            var t = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(RegisteredAssociateId.Equal(t.AssociateId));
        }
    }

    public TargetedInnerJoin<AssociateTableInfo> UpdatedAssociateId_InnerJoin_Associate
    {
        get
        {
            var t = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(UpdatedAssociateId.Equal(t.AssociateId));
        }
    }

    /// <summary>
    /// LeftSelectionId and RightSelectionId join the selection table back to itself, both through
    /// SelectionTableInfo.SelectionId. This property and the next differ only in the source column.
    /// </summary>
    public TargetedInnerJoin<SelectionTableInfo> LeftSelectionId_InnerJoin_Selection
    {
        get
        {
            var t = TablesInfo.GetSelectionTableInfo();
            return new TargetedInnerJoin<SelectionTableInfo>(LeftSelectionId.Equal(t.SelectionId));
        }
    }

    public TargetedInnerJoin<SelectionTableInfo> RightSelectionId_InnerJoin_Selection
    {
        get
        {
            var t = TablesInfo.GetSelectionTableInfo();
            return new TargetedInnerJoin<SelectionTableInfo>(RightSelectionId.Equal(t.SelectionId));
        }
    }

    /// <summary>
    /// Runs from this table's dashboard_tile_definition_id to the tile definition's key. The two
    /// left outer joins further down go the other way, from this table's SelectionId to columns on
    /// the dashboard tile definition table.
    /// </summary>
    public TargetedInnerJoin<DashboardTileDefinitionTableInfo> DashboardTileDefinitionId_InnerJoin_DashboardTileDefinition
    {
        get
        {
            var t = TablesInfo.GetDashboardTileDefinitionTableInfo();
            return new TargetedInnerJoin<DashboardTileDefinitionTableInfo>(DashboardTileDefinitionId.Equal(t.DashboardTileDefinitionId));
        }
    }

    public TargetedInnerJoin<AssociateTableInfo> LastLoadedBy_InnerJoin_Associate
    {
        get
        {
            var t = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(LastLoadedBy.Equal(t.AssociateId));
        }
    }

    public TargetedInnerJoin<AssociateTableInfo> LastMembershipChangeBy_InnerJoin_Associate
    {
        get
        {
            var t = TablesInfo.GetAssociateTableInfo();
            return new TargetedInnerJoin<AssociateTableInfo>(LastMembershipChangeBy.Equal(t.AssociateId));
        }
    }

    /// <summary>
    /// From here every join is a left outer join that starts from this table's SelectionId and
    /// matches it against a column on the target table. In SQL a left outer join keeps a selection
    /// row even when the target has no matching row, so such rows come back with the target's
    /// columns empty.
    /// </summary>
    public TargetedLeftOuterJoin<SelectionMemberTableInfo> LeftOuterJoin_SelectionMember_SelectionId
    {
        get
        {
            var t = TablesInfo.GetSelectionMemberTableInfo();
            return new TargetedLeftOuterJoin<SelectionMemberTableInfo>(SelectionId.Equal(t.SelectionId));
        }
    }

    public TargetedLeftOuterJoin<VisibleForTableInfo> LeftOuterJoin_VisibleFor_SelectionId
    {
        get
        {
            var t = TablesInfo.GetVisibleForTableInfo();
            return new TargetedLeftOuterJoin<VisibleForTableInfo>(SelectionId.Equal(t.SelectionId));
        }
    }

    public TargetedLeftOuterJoin<SShipmentTableInfo> LeftOuterJoin_SShipment_SelectionId
    {
        get
        {
            var t = TablesInfo.GetSShipmentTableInfo();
            return new TargetedLeftOuterJoin<SShipmentTableInfo>(SelectionId.Equal(t.SelectionId));
        }
    }

    /// <summary>
    /// Two joins to the SLink table use different target columns, AddContactSelection and the
    /// RemoveContactSelection column in the next property. The property to use depends on which
    /// column should hold the selection id.
    /// </summary>
    public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_AddContactSelection
    {
        get
        {
            var t = TablesInfo.GetSLinkTableInfo();
            return new TargetedLeftOuterJoin<SLinkTableInfo>(SelectionId.Equal(t.AddContactSelection));
        }
    }

    public TargetedLeftOuterJoin<SLinkTableInfo> LeftOuterJoin_SLink_RemoveContactSelection
    {
        get
        {
            var t = TablesInfo.GetSLinkTableInfo();
            return new TargetedLeftOuterJoin<SLinkTableInfo>(SelectionId.Equal(t.RemoveContactSelection));
        }
    }

    public TargetedLeftOuterJoin<DashboardTileDefinitionTableInfo> LeftOuterJoin_DashboardTileDefinition_SelectionId
    {
        get
        {
            var t = TablesInfo.GetDashboardTileDefinitionTableInfo();
            return new TargetedLeftOuterJoin<DashboardTileDefinitionTableInfo>(SelectionId.Equal(t.SelectionId));
        }
    }

    /// <summary>
    /// Same target table as the join above, but matched on SecondarySelectionId instead of
    /// SelectionId.
    /// </summary>
    public TargetedLeftOuterJoin<DashboardTileDefinitionTableInfo> LeftOuterJoin_DashboardTileDefinition_SecondarySelectionId
    {
        get
        {
            var t = TablesInfo.GetDashboardTileDefinitionTableInfo();
            return new TargetedLeftOuterJoin<DashboardTileDefinitionTableInfo>(SelectionId.Equal(t.SecondarySelectionId));
        }
    }

    /// <summary>
    /// Matches this table's SelectionId against the SelectionId column of the board view settings
    /// table, in the same form as the other left outer joins.
    /// </summary>
    public TargetedLeftOuterJoin<BoardViewSettingsTableInfo> LeftOuterJoin_BoardViewSettings_SelectionId
    {
        get
        {
            var t = TablesInfo.GetBoardViewSettingsTableInfo();
            return new TargetedLeftOuterJoin<BoardViewSettingsTableInfo>(SelectionId.Equal(t.SelectionId));
        }
    }
}
#pragma warning restore 1591
