/*
 * Maps one Workflow table record to an object that keeps two copies of every column: the persisted
 * values last read from or written to the database, and the current values that callers edit.
 * Loading fills the persisted copy and then copies it into the current one. Typed properties and a
 * name-based indexer read and write the current copy, subject to per-field read and write rights
 * held in the sentry list. A save builds either a full insert or an update of changed columns
 * only, from the difference between the two copies. After a successful insert or update the
 * current values become the persisted ones and IsDirty turns false again. Nested index classes
 * find rows by key or by a caller-built restriction and turn that into a loaded row or row
 * collection.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Read and write individual records in the Workflow table
/// </summary>
[ExcludeFromCodeCoverage]		// Not fit for test coverage
public class WorkflowRow : TableRowBase {
    /// <summary>
    /// Column metadata for this row. The constructor takes it from the index or from the shared
    /// table info, and OnLoad replaces it with whatever table info it receives, so field lookups
    /// follow the table the row was last read through.
    /// </summary>
    private WorkflowTableInfo _tableInfo;
    /// <summary>
    /// Persisted copy: the values as last loaded by OnLoad or confirmed by a successful save in
    /// OnSavedAsync. Strings start empty, arrays start as empty arrays and dates start at
    /// DateTime.MinValue, so a fresh row holds no nulls to compare against.
    /// </summary>
    protected string _persistedName = string.Empty;
    protected string _persistedDescription = string.Empty;
    /// <summary>
    /// This id also serves as the new-row flag: IsNew is true exactly while it is zero.
    /// </summary>
    protected int _persistedWorkflowId;
    protected WorkflowDefinitionStatus _persistedStatus;
    protected int _persistedAssociateId;
    protected int _persistedGroupId;
    protected short _persistedStartOnlyOnce;
    protected short _persistedJumpToFinish;
    protected short _persistedVisibleForAll;
    /// <summary>
    /// Array fields hold references, not copies; Reset and OnSavedAsync make both copies point at
    /// the same array object.
    /// </summary>
    protected int[] _persistedVisibleForAssociates = [];
    protected int[] _persistedVisibleForGroups = [];
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected int _persistedRegisteredAssociateId;
    protected DateTime _persistedUpdated = DateTime.MinValue;
    protected int _persistedUpdatedAssociateId;
    protected short _persistedUpdatedCount;
    protected short _persistedUseWorkflowStart;
    protected DateTime _persistedWorkflowStart = DateTime.MinValue;
    protected short _persistedUseEnrollmentEnd;
    protected DateTime _persistedEnrollmentEnd = DateTime.MinValue;
    protected int _persistedTzLocationId;
    protected int[] _persistedRemoveFromFlows = [];
    protected int[] _persistedBlockLists = [];
    protected int _persistedExitFlowId;
    protected int _persistedExitSuccessFlowId;

    /// <summary>
    /// Current copy: the values callers see and change through the properties. IsDirty compares
    /// each of these with its persisted twin, and InnerFieldValuePairs sends them to the database.
    /// </summary>
    protected string _currentName = string.Empty;
    protected string _currentDescription = string.Empty;
    /// <summary>
    /// Has no public setter. It changes only through SetRowAsNew (which sets -1), SetPrimaryKey,
    /// OnLoad via Reset, Validate, or IdxWorkflowId.UpdateRow.
    /// </summary>
    protected int _currentWorkflowId;
    protected WorkflowDefinitionStatus _currentStatus;
    protected int _currentAssociateId;
    protected int _currentGroupId;
    protected short _currentStartOnlyOnce;
    protected short _currentJumpToFinish;
    protected short _currentVisibleForAll;
    protected int[] _currentVisibleForAssociates = [];
    protected int[] _currentVisibleForGroups = [];
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected int _currentRegisteredAssociateId;
    protected DateTime _currentUpdated = DateTime.MinValue;
    protected int _currentUpdatedAssociateId;
    protected short _currentUpdatedCount;
    protected short _currentUseWorkflowStart;
    protected DateTime _currentWorkflowStart = DateTime.MinValue;
    protected short _currentUseEnrollmentEnd;
    protected DateTime _currentEnrollmentEnd = DateTime.MinValue;
    protected int _currentTzLocationId;
    protected int[] _currentRemoveFromFlows = [];
    protected int[] _currentBlockLists = [];
    protected int _currentExitFlowId;
    protected int _currentExitSuccessFlowId;

    /// <summary>
    /// Takes the table info from the index when one is given, so a row built for an index uses the
    /// same column descriptors the index queries. Without an index it falls back to the shared
    /// Workflow table info.
    /// </summary>
    protected internal WorkflowRow(WorkflowRowIdxBase? idx) : base(idx) {
        if (idx is not null)
            _tableInfo = idx.TableInfo;
        else
            _tableInfo = TablesInfo.GetWorkflowTableInfo();

        // A sentry for this table info is created before any property is touched, because every
        // getter and setter asks _sentries for field rights.
        Sentry sentry = Sentry.CreateSentry(_tableInfo);
        _sentries.Add(sentry);
    }

    /// <summary>
    /// Get or set a field value given the name of the field.
    /// </summary>
    public override object this[string fieldName] {
        get {
            // The name is lowercased and stripped of underscores before matching, so
            // "Workflow_Id", "WORKFLOWID" and "workflowId" all reach the same case. Values come
            // from the typed properties, so read rights apply: an unreadable Name comes back as an
            // empty string, not the stored text. WorkflowId has no rights check. Any other name
            // throws ArgumentException.
            return fieldName.ToLowerInvariant().Replace("_", "") switch {
                "workflowid" => WorkflowId,
                "name" => Name,
                "description" => Description,
                "status" => Status,
                "associateid" => AssociateId,
                "groupid" => GroupId,
                "startonlyonce" => StartOnlyOnce,
                "jumptofinish" => JumpToFinish,
                "visibleforall" => VisibleForAll,
                "visibleforassociates" => VisibleForAssociates,
                "visibleforgroups" => VisibleForGroups,
                "registered" => Registered,
                "registeredassociateid" => RegisteredAssociateId,
                "updated" => Updated,
                "updatedassociateid" => UpdatedAssociateId,
                "updatedcount" => UpdatedCount,
                "useworkflowstart" => UseWorkflowStart,
                "workflowstart" => WorkflowStart,
                "useenrollmentend" => UseEnrollmentEnd,
                "enrollmentend" => EnrollmentEnd,
                "tzlocationid" => TzLocationId,
                "removefromflows" => RemoveFromFlows,
                "blocklists" => BlockLists,
                "exitflowid" => ExitFlowId,
                "exitsuccessflowid" => ExitSuccessFlowId,
                _ => throw new ArgumentException("Unknown field: " + fieldName),
            };
        }
        set {
            // Writing goes through the same name switch as InternalSetValue, so both paths share
            // the primary-key refusal and the write-right checks of the properties.
            SetFieldValueByName(fieldName, value);
        }
    }

    /// <exclude/>
    protected override void InternalSetValue(string fieldName, object value) {
        // The base class assigns by name through here, using the same switch as the indexer
        // setter.
        SetFieldValueByName(fieldName, value);
    }

    /// <summary>
    /// Matches the normalized field name and casts the boxed value straight to the property type.
    /// These are unboxing casts, so the boxed type must match: a boxed int passed for
    /// StartOnlyOnce, or a boxed short passed for AssociateId, throws InvalidCastException instead
    /// of converting. A null passed for an int, short, DateTime or enum field throws
    /// NullReferenceException. Strings and arrays accept null.
    /// </summary>
    private void SetFieldValueByName(string fieldName, object value) {
        switch (fieldName.ToLowerInvariant().Replace("_", "")) {
            case "workflowid":
                // The key can never be assigned by name, whatever the value.
                throw new SoException("It is not possible assign a value to the primary key.", true);
            case "name":
                Name = (string)value;
                break;
            case "description":
                Description = (string)value;
                break;
            case "status":
                Status = (WorkflowDefinitionStatus)value;
                break;
            case "associateid":
                // Setting AssociateId this way also moves GroupId, through the AssociateId
                // property.
                AssociateId = (int)value;
                break;
            case "groupid":
                GroupId = (int)value;
                break;
            case "startonlyonce":
                StartOnlyOnce = (short)value;
                break;
            case "jumptofinish":
                JumpToFinish = (short)value;
                break;
            case "visibleforall":
                VisibleForAll = (short)value;
                break;
            case "visibleforassociates":
                // The array is stored as given, without copying, so the caller's array object
                // becomes the row's current value.
                VisibleForAssociates = (int[])value;
                break;
            case "visibleforgroups":
                VisibleForGroups = (int[])value;
                break;
            case "registered":
                Registered = (DateTime)value;
                break;
            case "registeredassociateid":
                RegisteredAssociateId = (int)value;
                break;
            case "updated":
                Updated = (DateTime)value;
                break;
            case "updatedassociateid":
                UpdatedAssociateId = (int)value;
                break;
            case "updatedcount":
                UpdatedCount = (short)value;
                break;
            case "useworkflowstart":
                UseWorkflowStart = (short)value;
                break;
            case "workflowstart":
                WorkflowStart = (DateTime)value;
                break;
            case "useenrollmentend":
                UseEnrollmentEnd = (short)value;
                break;
            case "enrollmentend":
                EnrollmentEnd = (DateTime)value;
                break;
            case "tzlocationid":
                TzLocationId = (int)value;
                break;
            case "removefromflows":
                RemoveFromFlows = (int[])value;
                break;
            case "blocklists":
                BlockLists = (int[])value;
                break;
            case "exitflowid":
                ExitFlowId = (int)value;
                break;
            case "exitsuccessflowid":
                ExitSuccessFlowId = (int)value;
                break;
            default:
                // An unrecognized name throws here just as it does in the getter.
                throw new ArgumentException("Unknown field: " + fieldName);
        }
    }

    /// <summary>
    /// Decides whether a field descriptor belongs to this row. A loaded row accepts only fields
    /// whose parent is the very TableInfo instance the row holds. A new row accepts any table info
    /// that IsSameTable reports as the same table. Exactly one of the two branches can apply, since
    /// IsNew is either true or false.
    /// </summary>
    private bool IsPersistedFieldOfThisRow(ZenreTix.Data.SQL.FieldInfo field) {
        return (ReferenceEquals(field.Parent, TableInfo) && !IsNew) ||
            (field.Parent.IsSameTable(TableInfo) && IsNew);
    }

    /// <summary>
    /// Asks the sentry list whether the caller may read the field. The persisted-value accessors
    /// use this, and unlike the property getters they do not skip the check while IsSaving is true.
    /// </summary>
    private bool CanReadField(ZenreTix.Data.SQL.FieldInfo field) {
        return _sentries.FieldRight(field).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
    }

    /// <exclude/>
    public override object? GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field) {
        // A field from another table, or from another TableInfo instance once the row is loaded,
        // gives null rather than an exception.
        if (!IsPersistedFieldOfThisRow(field))
            return null;

        // Returns the persisted copy, not the current one, so unsaved edits do not show here. The
        // rights check uses this row's own descriptor for the matched name. An unreadable field
        // gives its type's empty value: 0, empty string, default status, DateTime.MinValue or a
        // new empty array. For example, reading Name without read rights yields an empty string
        // even when the database holds text. An unknown name throws ArgumentException.
        return field.Name.ToLowerInvariant().Replace("_", "") switch {
            "workflowid" => CanReadField(_tableInfo.WorkflowId) ? _persistedWorkflowId : 0,
            "name" => CanReadField(_tableInfo.Name) ? _persistedName : string.Empty,
            "description" => CanReadField(_tableInfo.Description) ? _persistedDescription : string.Empty,
            "status" => CanReadField(_tableInfo.Status) ? _persistedStatus : default(WorkflowDefinitionStatus),
            "associateid" => CanReadField(_tableInfo.AssociateId) ? _persistedAssociateId : 0,
            "groupid" => CanReadField(_tableInfo.GroupId) ? _persistedGroupId : 0,
            "startonlyonce" => CanReadField(_tableInfo.StartOnlyOnce) ? _persistedStartOnlyOnce : (short)0,
            "jumptofinish" => CanReadField(_tableInfo.JumpToFinish) ? _persistedJumpToFinish : (short)0,
            "visibleforall" => CanReadField(_tableInfo.VisibleForAll) ? _persistedVisibleForAll : (short)0,
            "visibleforassociates" => CanReadField(_tableInfo.VisibleForAssociates) ? _persistedVisibleForAssociates : new int[0],
            "visibleforgroups" => CanReadField(_tableInfo.VisibleForGroups) ? _persistedVisibleForGroups : new int[0],
            "registered" => CanReadField(_tableInfo.Registered) ? _persistedRegistered : DateTime.MinValue,
            "registeredassociateid" => CanReadField(_tableInfo.RegisteredAssociateId) ? _persistedRegisteredAssociateId : 0,
            "updated" => CanReadField(_tableInfo.Updated) ? _persistedUpdated : DateTime.MinValue,
            "updatedassociateid" => CanReadField(_tableInfo.UpdatedAssociateId) ? _persistedUpdatedAssociateId : 0,
            "updatedcount" => CanReadField(_tableInfo.UpdatedCount) ? _persistedUpdatedCount : (short)0,
            "useworkflowstart" => CanReadField(_tableInfo.UseWorkflowStart) ? _persistedUseWorkflowStart : (short)0,
            "workflowstart" => CanReadField(_tableInfo.WorkflowStart) ? _persistedWorkflowStart : DateTime.MinValue,
            "useenrollmentend" => CanReadField(_tableInfo.UseEnrollmentEnd) ? _persistedUseEnrollmentEnd : (short)0,
            "enrollmentend" => CanReadField(_tableInfo.EnrollmentEnd) ? _persistedEnrollmentEnd : DateTime.MinValue,
            "tzlocationid" => CanReadField(_tableInfo.TzLocationId) ? _persistedTzLocationId : 0,
            "removefromflows" => CanReadField(_tableInfo.RemoveFromFlows) ? _persistedRemoveFromFlows : new int[0],
            "blocklists" => CanReadField(_tableInfo.BlockLists) ? _persistedBlockLists : new int[0],
            "exitflowid" => CanReadField(_tableInfo.ExitFlowId) ? _persistedExitFlowId : 0,
            "exitsuccessflowid" => CanReadField(_tableInfo.ExitSuccessFlowId) ? _persistedExitSuccessFlowId : 0,
            _ => throw new ArgumentException("Unknown field: " + field.Name),
        };
    }

    /// <exclude/>
    public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field) {
        // Same membership test as GetPersistedFieldValue; a field that does not belong to this row
        // is reported as unknown.
        if (!IsPersistedFieldOfThisRow(field))
            return false;

        // A value counts as known only when the caller may read it. This lets a caller tell
        // whether a default from GetPersistedFieldValue is real data or a hidden value. Unlike the
        // value accessor, an unrecognized name gives false instead of throwing.
        return field.Name.ToLowerInvariant().Replace("_", "") switch {
            "workflowid" => CanReadField(_tableInfo.WorkflowId),
            "name" => CanReadField(_tableInfo.Name),
            "description" => CanReadField(_tableInfo.Description),
            "status" => CanReadField(_tableInfo.Status),
            "associateid" => CanReadField(_tableInfo.AssociateId),
            "groupid" => CanReadField(_tableInfo.GroupId),
            "startonlyonce" => CanReadField(_tableInfo.StartOnlyOnce),
            "jumptofinish" => CanReadField(_tableInfo.JumpToFinish),
            "visibleforall" => CanReadField(_tableInfo.VisibleForAll),
            "visibleforassociates" => CanReadField(_tableInfo.VisibleForAssociates),
            "visibleforgroups" => CanReadField(_tableInfo.VisibleForGroups),
            "registered" => CanReadField(_tableInfo.Registered),
            "registeredassociateid" => CanReadField(_tableInfo.RegisteredAssociateId),
            "updated" => CanReadField(_tableInfo.Updated),
            "updatedassociateid" => CanReadField(_tableInfo.UpdatedAssociateId),
            "updatedcount" => CanReadField(_tableInfo.UpdatedCount),
            "useworkflowstart" => CanReadField(_tableInfo.UseWorkflowStart),
            "workflowstart" => CanReadField(_tableInfo.WorkflowStart),
            "useenrollmentend" => CanReadField(_tableInfo.UseEnrollmentEnd),
            "enrollmentend" => CanReadField(_tableInfo.EnrollmentEnd),
            "tzlocationid" => CanReadField(_tableInfo.TzLocationId),
            "removefromflows" => CanReadField(_tableInfo.RemoveFromFlows),
            "blocklists" => CanReadField(_tableInfo.BlockLists),
            "exitflowid" => CanReadField(_tableInfo.ExitFlowId),
            "exitsuccessflowid" => CanReadField(_tableInfo.ExitSuccessFlowId),
            _ => false,
        };
    }

    /// <exclude/>
    public static WorkflowRow CreateNew() {
        // Built through ClassFactory with no index, so the constructor uses the shared table info.
        // The row is registered with its own sentries via AddLookup before it is handed out.
        WorkflowRow row = (WorkflowRow)ClassFactory.Create(typeof(WorkflowRow));
        row.Sentries.AddLookup(row);

        return row;
    }

    /// <exclude/>
    public static WorkflowRow GetFromReader(ZenreTix.Data.SoDataReader reader, WorkflowTableInfo tableInfo) {
        // The row is loaded only when the reader holds a non-null key for this table. Otherwise it
        // comes back with default values, IsNew true and IsDirty false.
        WorkflowRow row = CreateNew();
        if (reader[tableInfo.WorkflowId] is not null)
            row.Load(reader, tableInfo);

        return row;
    }

    /// <summary>
    /// Retrieve rows using a custom search.
    /// </summary>
    [CreateSyncVersion(OmitNullableDirective = true)]
    static public async Task<WorkflowRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
        // Delegates to the search object. The row comes from ToWorkflowRowAsync, which builds the
        // row with the search as its index.
        return await query.ToWorkflowRowAsync(cancellationToken);
    }

    /// <summary>
    /// Retrieve row using Workflow Id as the index.
    /// </summary>
    static public async Task<WorkflowRow> GetFromIdxWorkflowIdAsync(int workflowId, CancellationToken cancellationToken = default) {
        // Wraps the id in an IdxWorkflowId, whose restriction compares WorkflowId with the id as a
        // parameter, then loads one row through it.
        IdxWorkflowId idx = new IdxWorkflowId(workflowId);
        return await idx.ToWorkflowRowAsync(cancellationToken);
    }

    /// <exclude/>
    public override ZenreTix.Data.SQL.TableInfo TableInfo {
        // The table info the row is bound to, which OnLoad may replace.
        get { return _tableInfo; }
    }

    /// <summary>
    /// Returns metadata about this table.
    /// </summary>
    public WorkflowTableInfo WorkflowTableInfo {
        // Same object as TableInfo, typed as WorkflowTableInfo so callers can reach the column
        // descriptors without a cast.
        get { return _tableInfo; }
    }

    /// <exclude/>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) {
        // RowDefaulter chooses the default values for the given strategy; nothing table-specific
        // is done here.
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary>
    /// Get a description of this Workflow.
    /// </summary>
    public override string ToString() {
        // Reads the current key and the raw current name and description, bypassing read rights.
        // Each non-empty text part is followed by ", ". Example: a CreateNew row whose Name was
        // set to "Onboarding" gives "Workflow [New] [Dirty] (0) Onboarding, ". An empty name or
        // description is left out.
        string toString = "Workflow ";
        if (IsNew)
            toString += "[New] ";
        if (IsDirty)
            toString += "[Dirty] ";

        toString += "(" + WorkflowId.ToString() + ") ";
        if (_currentName != string.Empty)
            toString += _currentName + ", ";
        if (_currentDescription != string.Empty)
            toString += _currentDescription + ", ";

        return toString;
    }

    /// <exclude/>
    protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue {
        // The key parameter comes from the current id, not the persisted one; InnerFieldValuePairs
        // refuses an update where the two differ.
        get { return S.Parameter(Convert.ToInt32(_currentWorkflowId)); }
    }

    /// <exclude/>
    protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey {
        get { return _tableInfo.WorkflowId; }
    }

    /// <exclude/>
    public override bool IsNew {
        // A persisted id of zero means no database record yet. Rows from CreateNew and SetRowAsNew
        // both start this way, and OnSavedAsync ends it by copying the saved id across.
        get { return 0 == _persistedWorkflowId; }
    }

    /// <exclude/>
    public override void SetRowAsNew() {
        // Making the row new requires write rights on the key, and the demand is made before
        // either id changes.
        _sentries.FieldRight(_tableInfo.WorkflowId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);

        // Persisted id 0 makes IsNew true, and current id -1 makes IsDirty true.
        // InnerFieldValuePairs then emits every column, with the key as -1 unless SetPrimaryKey
        // has replaced it first.
        _persistedWorkflowId = 0;
        _currentWorkflowId = -1;
    }

    /// <exclude/>
    public override bool IsDirty {
        get {
            // Compares the two copies field by field. Scalars use !=, strings compare by content,
            // and the four array fields go through CollectionOps.ArraysEquivalent instead of
            // reference equality. Any single difference makes the row dirty; after Reset it is
            // clean.
            return _currentWorkflowId != _persistedWorkflowId ||
                _currentName != _persistedName ||
                _currentDescription != _persistedDescription ||
                _currentStatus != _persistedStatus ||
                _currentAssociateId != _persistedAssociateId ||
                _currentGroupId != _persistedGroupId ||
                _currentStartOnlyOnce != _persistedStartOnlyOnce ||
                _currentJumpToFinish != _persistedJumpToFinish ||
                _currentVisibleForAll != _persistedVisibleForAll ||
                !CollectionOps.ArraysEquivalent(_currentVisibleForAssociates, _persistedVisibleForAssociates) ||
                !CollectionOps.ArraysEquivalent(_currentVisibleForGroups, _persistedVisibleForGroups) ||
                _currentRegistered != _persistedRegistered ||
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                _currentUpdated != _persistedUpdated ||
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                _currentUpdatedCount != _persistedUpdatedCount ||
                _currentUseWorkflowStart != _persistedUseWorkflowStart ||
                _currentWorkflowStart != _persistedWorkflowStart ||
                _currentUseEnrollmentEnd != _persistedUseEnrollmentEnd ||
                _currentEnrollmentEnd != _persistedEnrollmentEnd ||
                _currentTzLocationId != _persistedTzLocationId ||
                !CollectionOps.ArraysEquivalent(_currentRemoveFromFlows, _persistedRemoveFromFlows) ||
                !CollectionOps.ArraysEquivalent(_currentBlockLists, _persistedBlockLists) ||
                _currentExitFlowId != _persistedExitFlowId ||
                _currentExitSuccessFlowId != _persistedExitSuccessFlowId;
        }
    }

    /// <exclude/>
    protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs {
        get {
            // Builds the set of column and value pairs that the base class turns into SQL.
            ZenreTix.Data.SQL.ArgumentParameterCollection fieldValuePairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();
            // A new row sends all 25 columns, including the key and any unchanged defaults, so the
            // inserted record is fully specified.
            if (IsNew) {
                // The key goes out as the current id: 0 for a CreateNew row, -1 after SetRowAsNew,
                // or whatever SetPrimaryKey or an index put there.
                fieldValuePairs[_tableInfo.WorkflowId] = S.Parameter(_currentWorkflowId);
                fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                // Status goes out as its short value, the same type OnLoad reads back before
                // casting to the enum.
                fieldValuePairs[_tableInfo.Status] = S.Parameter((short)_currentStatus, true);
                fieldValuePairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                fieldValuePairs[_tableInfo.StartOnlyOnce] = S.Parameter(_currentStartOnlyOnce, true);
                fieldValuePairs[_tableInfo.JumpToFinish] = S.Parameter(_currentJumpToFinish, true);
                fieldValuePairs[_tableInfo.VisibleForAll] = S.Parameter(_currentVisibleForAll, true);
                // The cast to object makes the compiler pick the S.Parameter overload that takes
                // object, so the whole array is one parameter value.
                fieldValuePairs[_tableInfo.VisibleForAssociates] = S.Parameter((object)_currentVisibleForAssociates);
                fieldValuePairs[_tableInfo.VisibleForGroups] = S.Parameter((object)_currentVisibleForGroups);
                fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                fieldValuePairs[_tableInfo.UseWorkflowStart] = S.Parameter(_currentUseWorkflowStart, true);
                fieldValuePairs[_tableInfo.WorkflowStart] = S.Parameter(_currentWorkflowStart);
                fieldValuePairs[_tableInfo.UseEnrollmentEnd] = S.Parameter(_currentUseEnrollmentEnd, true);
                fieldValuePairs[_tableInfo.EnrollmentEnd] = S.Parameter(_currentEnrollmentEnd);
                fieldValuePairs[_tableInfo.TzLocationId] = S.Parameter(_currentTzLocationId);
                fieldValuePairs[_tableInfo.RemoveFromFlows] = S.Parameter((object)_currentRemoveFromFlows);
                fieldValuePairs[_tableInfo.BlockLists] = S.Parameter((object)_currentBlockLists);
                fieldValuePairs[_tableInfo.ExitFlowId] = S.Parameter(_currentExitFlowId);
                fieldValuePairs[_tableInfo.ExitSuccessFlowId] = S.Parameter(_currentExitSuccessFlowId);
            }
            else {
                // An update needs the current and persisted keys to agree. A mismatch throws
                // SoIllegalOperationException before any column is collected.
                if (_currentWorkflowId != _persistedWorkflowId)
                    throw new SoIllegalOperationException("The persisted and current primary key (e.g. Workflow.WorkflowId) should be the same for an SQL UPDATE command!", true);
                // Only columns whose current value differs from the persisted one are added, so an
                // update touches just the edited columns. If nothing changed, the returned
                // collection is empty.
                if (_currentName != _persistedName)
                    fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                if (_currentDescription != _persistedDescription)
                    fieldValuePairs[_tableInfo.Description] = S.Parameter(_currentDescription);
                if (_currentStatus != _persistedStatus)
                    fieldValuePairs[_tableInfo.Status] = S.Parameter((short)_currentStatus, true);
                if (_currentAssociateId != _persistedAssociateId)
                    fieldValuePairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                if (_currentGroupId != _persistedGroupId)
                    fieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                if (_currentStartOnlyOnce != _persistedStartOnlyOnce)
                    fieldValuePairs[_tableInfo.StartOnlyOnce] = S.Parameter(_currentStartOnlyOnce, true);
                if (_currentJumpToFinish != _persistedJumpToFinish)
                    fieldValuePairs[_tableInfo.JumpToFinish] = S.Parameter(_currentJumpToFinish, true);
                if (_currentVisibleForAll != _persistedVisibleForAll)
                    fieldValuePairs[_tableInfo.VisibleForAll] = S.Parameter(_currentVisibleForAll, true);
                if (_currentVisibleForAssociates != _persistedVisibleForAssociates)
                    fieldValuePairs[_tableInfo.VisibleForAssociates] = S.Parameter((object)_currentVisibleForAssociates);
                if (_currentVisibleForGroups != _persistedVisibleForGroups)
                    fieldValuePairs[_tableInfo.VisibleForGroups] = S.Parameter((object)_currentVisibleForGroups);
                if (_currentRegistered != _persistedRegistered)
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                if (_currentUpdated != _persistedUpdated)
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                if (_currentUpdatedCount != _persistedUpdatedCount)
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                if (_currentUseWorkflowStart != _persistedUseWorkflowStart)
                    fieldValuePairs[_tableInfo.UseWorkflowStart] = S.Parameter(_currentUseWorkflowStart, true);
                if (_currentWorkflowStart != _persistedWorkflowStart)
                    fieldValuePairs[_tableInfo.WorkflowStart] = S.Parameter(_currentWorkflowStart);
                if (_currentUseEnrollmentEnd != _persistedUseEnrollmentEnd)
                    fieldValuePairs[_tableInfo.UseEnrollmentEnd] = S.Parameter(_currentUseEnrollmentEnd, true);
                if (_currentEnrollmentEnd != _persistedEnrollmentEnd)
                    fieldValuePairs[_tableInfo.EnrollmentEnd] = S.Parameter(_currentEnrollmentEnd);
                if (_currentTzLocationId != _persistedTzLocationId)
                    fieldValuePairs[_tableInfo.TzLocationId] = S.Parameter(_currentTzLocationId);
                if (_currentRemoveFromFlows != _persistedRemoveFromFlows)
                    fieldValuePairs[_tableInfo.RemoveFromFlows] = S.Parameter((object)_currentRemoveFromFlows);
                if (_currentBlockLists != _persistedBlockLists)
                    fieldValuePairs[_tableInfo.BlockLists] = S.Parameter((object)_currentBlockLists);
                if (_currentExitFlowId != _persistedExitFlowId)
                    fieldValuePairs[_tableInfo.ExitFlowId] = S.Parameter(_currentExitFlowId);
                if (_currentExitSuccessFlowId != _persistedExitSuccessFlowId)
                    fieldValuePairs[_tableInfo.ExitSuccessFlowId] = S.Parameter(_currentExitSuccessFlowId);
            }
            return fieldValuePairs;
        }
    }

    /// <summary>
    /// Get the value of the WorkflowId field.
    /// </summary>
    virtual public int WorkflowId {
        // Read-only and not guarded by rights, unlike the other properties. A new row shows 0, or
        // -1 after SetRowAsNew.
        get { return _currentWorkflowId; }
    }

    /// <summary>
    /// Set/get the value of the Name field.
    /// </summary>
    virtual public string Name {
        get {
            // Outside a save, a caller without read rights sees an empty string. While IsSaving is
            // true the real value is returned whatever the rights, so the save still sees the
            // stored data.
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Name).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return string.Empty;
            return _currentName;
        }
        set {
            // The write right is demanded only when the value actually changes. Assigning the same
            // text needs no rights and leaves the row as it was.
            if (_currentName != value) {
                _sentries.FieldRight(_tableInfo.Name).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentName = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the Description field.
    /// </summary>
    virtual public string Description {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Description).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return string.Empty;
            return _currentDescription;
        }
        set {
            if (_currentDescription != value) {
                _sentries.FieldRight(_tableInfo.Description).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentDescription = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the Status field.
    /// </summary>
    virtual public WorkflowDefinitionStatus Status {
        get {
            // An unreadable status reads as the enum's default value.
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Status).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return default;
            return _currentStatus;
        }
        set {
            if (_currentStatus != value) {
                _sentries.FieldRight(_tableInfo.Status).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentStatus = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the AssociateId field.
    /// </summary>
    virtual public int AssociateId {
        get {
            // An unreadable id reads as 0, the same value an unset id holds.
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.AssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return 0;
            return _currentAssociateId;
        }
        set {
            if (_currentAssociateId != value) {
                // Changing the owner stores the new associate first and then reassigns the group.
                _sentries.FieldRight(_tableInfo.AssociateId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentAssociateId = value;
                // GroupId is set to the new associate's default user group from the
                // UserGroupCache, through the GroupId property, so write rights on GroupId are
                // demanded too. Example: changing AssociateId from 5 to 7 assigns the default
                // group of associate 7.
                GroupId = ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().GetOrCreate<UserGroupCache>().GetDefaultUserGroup(value);
                // The sentries' cached rights are cleared after the owner and group change, so
                // later checks do not use rights held before the change.
                _sentries.ClearRights();
            }
        }
    }

    /// <summary>
    /// Set/get the value of the GroupId field.
    /// </summary>
    virtual public int GroupId {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.GroupId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return 0;
            return _currentGroupId;
        }
        set {
            if (_currentGroupId != value) {
                _sentries.FieldRight(_tableInfo.GroupId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentGroupId = value;
                // Clears cached rights after the group changes, as the AssociateId setter does.
                _sentries.ClearRights();
            }
        }
    }

    /// <summary>
    /// Set/get the value of the StartOnlyOnce field.
    /// </summary>
    virtual public short StartOnlyOnce {
        get {
            // Flag-like short fields read as 0 when hidden, the same value they hold when unset.
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.StartOnlyOnce).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return 0;
            return _currentStartOnlyOnce;
        }
        set {
            if (_currentStartOnlyOnce != value) {
                _sentries.FieldRight(_tableInfo.StartOnlyOnce).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentStartOnlyOnce = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the JumpToFinish field.
    /// </summary>
    virtual public short JumpToFinish {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.JumpToFinish).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return 0;
            return _currentJumpToFinish;
        }
        set {
            if (_currentJumpToFinish != value) {
                _sentries.FieldRight(_tableInfo.JumpToFinish).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentJumpToFinish = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the VisibleForAll field.
    /// </summary>
    virtual public short VisibleForAll {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.VisibleForAll).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return 0;
            return _currentVisibleForAll;
        }
        set {
            if (_currentVisibleForAll != value) {
                _sentries.FieldRight(_tableInfo.VisibleForAll).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentVisibleForAll = value;
                // Visibility changes clear cached rights too. Of the non-key fields, only
                // AssociateId, GroupId, VisibleForAll, VisibleForAssociates and VisibleForGroups
                // call ClearRights.
                _sentries.ClearRights();
            }
        }
    }

    /// <summary>
    /// Set/get the value of the VisibleForAssociates field.
    /// </summary>
    virtual public int[] VisibleForAssociates {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.VisibleForAssociates).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return [];
            return _currentVisibleForAssociates;
        }
        set {
            // The comparison here is by reference. Assigning a new array with the same contents
            // still demands write rights, even though IsDirty may still call the row clean.
            if (_currentVisibleForAssociates != value) {
                _sentries.FieldRight(_tableInfo.VisibleForAssociates).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentVisibleForAssociates = value;
                _sentries.ClearRights();
            }
        }
    }

    /// <summary>
    /// Set/get the value of the VisibleForGroups field.
    /// </summary>
    virtual public int[] VisibleForGroups {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.VisibleForGroups).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return [];
            return _currentVisibleForGroups;
        }
        set {
            if (_currentVisibleForGroups != value) {
                _sentries.FieldRight(_tableInfo.VisibleForGroups).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentVisibleForGroups = value;
                _sentries.ClearRights();
            }
        }
    }

    /// <summary>
    /// Set/get the value of the Registered field.
    /// </summary>
    virtual public DateTime Registered {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return DateTime.MinValue;
            return _currentRegistered;
        }
        set {
            // DateTime comparison is by value, so setting the same moment again demands no rights.
            if (_currentRegistered != value) {
                _sentries.FieldRight(_tableInfo.Registered).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentRegistered = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the RegisteredAssociateId field.
    /// </summary>
    virtual public int RegisteredAssociateId {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return 0;
            return _currentRegisteredAssociateId;
        }
        set {
            if (_currentRegisteredAssociateId != value) {
                _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentRegisteredAssociateId = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the Updated field.
    /// </summary>
    virtual public DateTime Updated {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return DateTime.MinValue;
            return _currentUpdated;
        }
        set {
            if (_currentUpdated != value) {
                _sentries.FieldRight(_tableInfo.Updated).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentUpdated = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the UpdatedAssociateId field.
    /// </summary>
    virtual public int UpdatedAssociateId {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return 0;
            return _currentUpdatedAssociateId;
        }
        set {
            if (_currentUpdatedAssociateId != value) {
                _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentUpdatedAssociateId = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the UpdatedCount field.
    /// </summary>
    virtual public short UpdatedCount {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return 0;
            return _currentUpdatedCount;
        }
        set {
            if (_currentUpdatedCount != value) {
                _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentUpdatedCount = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the UseWorkflowStart field.
    /// </summary>
    virtual public short UseWorkflowStart {
        // This field and the ones after it check field rights on get and set, like the fields
        // above.
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.UseWorkflowStart).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return 0;
            return _currentUseWorkflowStart;
        }
        set {
            if (_currentUseWorkflowStart != value) {
                _sentries.FieldRight(_tableInfo.UseWorkflowStart).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentUseWorkflowStart = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the WorkflowStart field.
    /// </summary>
    virtual public DateTime WorkflowStart {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.WorkflowStart).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return DateTime.MinValue;
            return _currentWorkflowStart;
        }
        set {
            if (_currentWorkflowStart != value) {
                _sentries.FieldRight(_tableInfo.WorkflowStart).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentWorkflowStart = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the UseEnrollmentEnd field.
    /// </summary>
    virtual public short UseEnrollmentEnd {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.UseEnrollmentEnd).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return 0;
            return _currentUseEnrollmentEnd;
        }
        set {
            if (_currentUseEnrollmentEnd != value) {
                _sentries.FieldRight(_tableInfo.UseEnrollmentEnd).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentUseEnrollmentEnd = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the EnrollmentEnd field.
    /// </summary>
    virtual public DateTime EnrollmentEnd {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.EnrollmentEnd).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return DateTime.MinValue;
            return _currentEnrollmentEnd;
        }
        set {
            if (_currentEnrollmentEnd != value) {
                _sentries.FieldRight(_tableInfo.EnrollmentEnd).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentEnrollmentEnd = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the TzLocationId field.
    /// </summary>
    virtual public int TzLocationId {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.TzLocationId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return 0;
            return _currentTzLocationId;
        }
        set {
            if (_currentTzLocationId != value) {
                _sentries.FieldRight(_tableInfo.TzLocationId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentTzLocationId = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the RemoveFromFlows field.
    /// </summary>
    virtual public int[] RemoveFromFlows {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.RemoveFromFlows).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return [];
            return _currentRemoveFromFlows;
        }
        set {
            // No ClearRights here; only the ownership and visibility setters clear rights.
            if (_currentRemoveFromFlows != value) {
                _sentries.FieldRight(_tableInfo.RemoveFromFlows).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentRemoveFromFlows = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the BlockLists field.
    /// </summary>
    virtual public int[] BlockLists {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.BlockLists).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return [];
            return _currentBlockLists;
        }
        set {
            if (_currentBlockLists != value) {
                _sentries.FieldRight(_tableInfo.BlockLists).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentBlockLists = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the ExitFlowId field.
    /// </summary>
    virtual public int ExitFlowId {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExitFlowId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return 0;
            return _currentExitFlowId;
        }
        set {
            if (_currentExitFlowId != value) {
                _sentries.FieldRight(_tableInfo.ExitFlowId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentExitFlowId = value;
            }
        }
    }

    /// <summary>
    /// Set/get the value of the ExitSuccessFlowId field.
    /// </summary>
    virtual public int ExitSuccessFlowId {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.ExitSuccessFlowId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read))
                return 0;
            return _currentExitSuccessFlowId;
        }
        set {
            if (_currentExitSuccessFlowId != value) {
                _sentries.FieldRight(_tableInfo.ExitSuccessFlowId).DemandRight(ZenreTix.CRM.Security.EFieldRight.Write);
                _currentExitSuccessFlowId = value;
            }
        }
    }

    /// <exclude/>
    protected override void Reset() {
        // Copies every persisted value into the current copy, discarding edits and leaving IsDirty
        // false. Array fields are assigned by reference, so both copies then share one array
        // object. Changing an element of the array returned by RemoveFromFlows, for example,
        // changes the persisted value too, and IsDirty will not notice. Assign a new array
        // instead.
        _currentWorkflowId = _persistedWorkflowId;
        _currentName = _persistedName;
        _currentDescription = _persistedDescription;
        _currentStatus = _persistedStatus;
        _currentAssociateId = _persistedAssociateId;
        _currentGroupId = _persistedGroupId;
        _currentStartOnlyOnce = _persistedStartOnlyOnce;
        _currentJumpToFinish = _persistedJumpToFinish;
        _currentVisibleForAll = _persistedVisibleForAll;
        _currentVisibleForAssociates = _persistedVisibleForAssociates;
        _currentVisibleForGroups = _persistedVisibleForGroups;
        _currentRegistered = _persistedRegistered;
        _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
        _currentUpdated = _persistedUpdated;
        _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
        _currentUpdatedCount = _persistedUpdatedCount;
        _currentUseWorkflowStart = _persistedUseWorkflowStart;
        _currentWorkflowStart = _persistedWorkflowStart;
        _currentUseEnrollmentEnd = _persistedUseEnrollmentEnd;
        _currentEnrollmentEnd = _persistedEnrollmentEnd;
        _currentTzLocationId = _persistedTzLocationId;
        _currentRemoveFromFlows = _persistedRemoveFromFlows;
        _currentBlockLists = _persistedBlockLists;
        _currentExitFlowId = _persistedExitFlowId;
        _currentExitSuccessFlowId = _persistedExitSuccessFlowId;
    }

    /// <exclude/>
    protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo) {
        // Takes the table info the reader was produced with, so later lookups use the same column
        // descriptors.
        _tableInfo = (WorkflowTableInfo)tableInfo;

        // Each column is read with a direct cast, so the reader must return exactly int, string,
        // short, DateTime or int[] for the matching column. A null or differently typed value
        // fails the cast.
        _persistedWorkflowId = (int)reader[_tableInfo.WorkflowId];
        _persistedName = (string)reader[_tableInfo.Name];
        _persistedDescription = (string)reader[_tableInfo.Description];
        // Status is read as a short and then converted to the enum.
        _persistedStatus = (WorkflowDefinitionStatus)(short)reader[_tableInfo.Status];
        _persistedAssociateId = (int)reader[_tableInfo.AssociateId];
        _persistedGroupId = (int)reader[_tableInfo.GroupId];
        _persistedStartOnlyOnce = (short)reader[_tableInfo.StartOnlyOnce];
        _persistedJumpToFinish = (short)reader[_tableInfo.JumpToFinish];
        _persistedVisibleForAll = (short)reader[_tableInfo.VisibleForAll];
        _persistedVisibleForAssociates = (int[])reader[_tableInfo.VisibleForAssociates];
        _persistedVisibleForGroups = (int[])reader[_tableInfo.VisibleForGroups];
        _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
        _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
        _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
        _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
        _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
        _persistedUseWorkflowStart = (short)reader[_tableInfo.UseWorkflowStart];
        _persistedWorkflowStart = (DateTime)reader[_tableInfo.WorkflowStart];
        _persistedUseEnrollmentEnd = (short)reader[_tableInfo.UseEnrollmentEnd];
        _persistedEnrollmentEnd = (DateTime)reader[_tableInfo.EnrollmentEnd];
        _persistedTzLocationId = (int)reader[_tableInfo.TzLocationId];
        _persistedRemoveFromFlows = (int[])reader[_tableInfo.RemoveFromFlows];
        _persistedBlockLists = (int[])reader[_tableInfo.BlockLists];
        _persistedExitFlowId = (int)reader[_tableInfo.ExitFlowId];
        _persistedExitSuccessFlowId = (int)reader[_tableInfo.ExitSuccessFlowId];

        // Reset copies these values into the current fields, so a freshly loaded row is clean.
        Reset();
    }

    /// <exclude/>
    protected override void SetPrimaryKey(int primaryKey) {
        // Sets only the current id. The persisted id catches up in OnSavedAsync, so IsNew stays
        // true until a save succeeds.
        _currentWorkflowId = primaryKey;
    }

    /// <exclude/>
    protected override async Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave) {
        await base.OnSaveAsync(batchSave);
    }

    /// <exclude/>
    protected override async Task OnSavedAsync(bool bSucceeded) {
        // Only a successful insert or update promotes the current values. On failure, or for any
        // other SQL type, the persisted copy is left alone and the row stays as dirty as before.
        if (bSucceeded) {
            if (ZenreTix.Data.SQL.SqlType.IsInsert == SqlType ||
                ZenreTix.Data.SQL.SqlType.IsUpdate == SqlType) {
                // Copying the id makes IsNew false once a non-zero key was saved, and copying the
                // rest makes IsDirty false. As after Reset, both copies then share the same array
                // objects.
                _persistedWorkflowId = _currentWorkflowId;
                _persistedName = _currentName;
                _persistedDescription = _currentDescription;
                _persistedStatus = _currentStatus;
                _persistedAssociateId = _currentAssociateId;
                _persistedGroupId = _currentGroupId;
                _persistedStartOnlyOnce = _currentStartOnlyOnce;
                _persistedJumpToFinish = _currentJumpToFinish;
                _persistedVisibleForAll = _currentVisibleForAll;
                _persistedVisibleForAssociates = _currentVisibleForAssociates;
                _persistedVisibleForGroups = _currentVisibleForGroups;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
                _persistedUseWorkflowStart = _currentUseWorkflowStart;
                _persistedWorkflowStart = _currentWorkflowStart;
                _persistedUseEnrollmentEnd = _currentUseEnrollmentEnd;
                _persistedEnrollmentEnd = _currentEnrollmentEnd;
                _persistedTzLocationId = _currentTzLocationId;
                _persistedRemoveFromFlows = _currentRemoveFromFlows;
                _persistedBlockLists = _currentBlockLists;
                _persistedExitFlowId = _currentExitFlowId;
                _persistedExitSuccessFlowId = _currentExitSuccessFlowId;
            }
        }
        // The base handler runs after the values are promoted, so it sees the row already clean.
        await base.OnSavedAsync(bSucceeded);
    }

    /// <exclude/>
    public override void Validate(RowValidator rowValidator) {
        // Each current field is passed by ref, so the validator can replace a value in place.
        // These writes skip the property setters, so no rights are demanded and no cached rights
        // are cleared.
        rowValidator.ValidateField(ref _currentWorkflowId, _tableInfo.WorkflowId);
        rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
        rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
        rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
        rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
        rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
        rowValidator.ValidateField(ref _currentStartOnlyOnce, _tableInfo.StartOnlyOnce);
        rowValidator.ValidateField(ref _currentJumpToFinish, _tableInfo.JumpToFinish);
        rowValidator.ValidateField(ref _currentVisibleForAll, _tableInfo.VisibleForAll);
        rowValidator.ValidateField(ref _currentVisibleForAssociates, _tableInfo.VisibleForAssociates);
        rowValidator.ValidateField(ref _currentVisibleForGroups, _tableInfo.VisibleForGroups);
        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        rowValidator.ValidateField(ref _currentUseWorkflowStart, _tableInfo.UseWorkflowStart);
        rowValidator.ValidateField(ref _currentWorkflowStart, _tableInfo.WorkflowStart);
        rowValidator.ValidateField(ref _currentUseEnrollmentEnd, _tableInfo.UseEnrollmentEnd);
        rowValidator.ValidateField(ref _currentEnrollmentEnd, _tableInfo.EnrollmentEnd);
        rowValidator.ValidateField(ref _currentTzLocationId, _tableInfo.TzLocationId);
        rowValidator.ValidateField(ref _currentRemoveFromFlows, _tableInfo.RemoveFromFlows);
        rowValidator.ValidateField(ref _currentBlockLists, _tableInfo.BlockLists);
        rowValidator.ValidateField(ref _currentExitFlowId, _tableInfo.ExitFlowId);
        rowValidator.ValidateField(ref _currentExitSuccessFlowId, _tableInfo.ExitSuccessFlowId);
    }

    /// <exclude/>
    static public WorkflowRow GetFromCustomSearch(CustomSearch query) {
        // Synchronous counterpart of GetFromCustomSearchAsync, loading through ToWorkflowRow.
        return query.ToWorkflowRow();
    }

    /// <exclude/>
    [ExcludeFromCodeCoverage]   // Not fit for test coverage
    public abstract class WorkflowRowIdxBase : IdxBase<WorkflowTableInfo> {
        /// <summary>
        /// The conversion loads at once: assigning an index to a WorkflowRow variable runs
        /// ToWorkflowRow and its database read without an explicit call.
        /// </summary>
        public static implicit operator WorkflowRow(WorkflowRowIdxBase pThis)
        {
            return pThis.ToWorkflowRow();
        }

        /// <summary>
        /// Likewise, assigning an index to a WorkflowRows variable loads every matching row through
        /// ToWorkflowRows.
        /// </summary>
        public static implicit operator WorkflowRows(WorkflowRowIdxBase pThis)
        {
            return pThis.ToWorkflowRows();
        }

        /// <exclude/>
        protected WorkflowRowIdxBase() : base(TablesInfo.GetWorkflowTableInfo()) {
        }

        /// <exclude/>
        [Obsolete("Use the inherited TableInfo property instead.")]
        public WorkflowTableInfo WorkflowTableInfo {
            // Returns the inherited TableInfo, already typed for this table.
            get { return TableInfo; }
        }

        /// <summary>
        /// Retrieve one WorkflowRow given an Idx class.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<WorkflowRow> ToWorkflowRowAsync(CancellationToken cancellationToken = default) {
            // Loads with no row-load handler.
            return await ToWorkflowRowAsync(null, cancellationToken);
        }

        /// <summary>
        /// Retrieve one WorkflowRow given an Idx class and an ITableRowLoad.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<WorkflowRow> ToWorkflowRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default) {
            // The row is created with this index as its constructor argument, so it takes the
            // index's table info. RowLoadAsync then fills it, using the handler when one is given.
            WorkflowRow row = (WorkflowRow)ClassFactory.Create(typeof(WorkflowRow), this);
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        /// <summary>
        /// Retrieve WorkflowRows given an Idx class.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<WorkflowRows> ToWorkflowRowsAsync(CancellationToken cancellationToken = default) {
            return await ToWorkflowRowsAsync(null, cancellationToken);
        }

        /// <summary>
        /// Retrieve WorkflowRows given an Idx class and an ITableRowLoad.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<WorkflowRows> ToWorkflowRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default) {
            // The collection gets this index and loads all its rows, passing the optional handler
            // factory on.
            WorkflowRows rows = new WorkflowRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }

        /// <exclude/>
        public WorkflowRow ToWorkflowRow() {
            return ToWorkflowRow(null);
        }

        /// <exclude/>
        public WorkflowRow ToWorkflowRow(ITableRowLoadHandler handler) {
            // Synchronous twin of ToWorkflowRowAsync, built the same way but filled with RowLoad.
            WorkflowRow row = (WorkflowRow)ClassFactory.Create(typeof(WorkflowRow), this);
            row.RowLoad(handler);
            return row;
        }

        /// <exclude/>
        public WorkflowRows ToWorkflowRows() {
            return ToWorkflowRows(null);
        }

        /// <exclude/>
        public WorkflowRows ToWorkflowRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
            // Synchronous twin of ToWorkflowRowsAsync, filled with RowsLoad.
            WorkflowRows rows = new WorkflowRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }
    }

    /// <exclude/>
    [ExcludeFromCodeCoverage]   // Not fit for test coverage
    public abstract class WorkflowRowIdx : WorkflowRowIdxBase {
        /// <exclude/>
        protected WorkflowRowIdx() {
        }
    }

    /// <exclude/>
    [ExcludeFromCodeCoverage]   // Not fit for test coverage
    public class IdxWorkflowId : WorkflowRowIdx {
        /// <summary>
        /// The key value to look up, fixed when the index is constructed.
        /// </summary>
        private int _workflowId;

        /// <exclude/>
        public IdxWorkflowId(int workflowId) {
            _workflowId = workflowId;
        }

        /// <exclude/>
        public override void UpdateRow(TableRowBase baseRow) {
            WorkflowRow row = (WorkflowRow)baseRow;
            // Writes the key straight into the row's current id. Being nested in WorkflowRow, the
            // index can reach the protected field directly, so no rights are checked.
            row._currentWorkflowId = _workflowId;
        }

        /// <exclude/>
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
            // Restricts the query to rows whose WorkflowId equals the stored id, passed as a
            // parameter.
            get { return TableInfo.WorkflowId.Equal(S.Parameter(_workflowId)); }
        }
    }

    /// <exclude/>
    [ExcludeFromCodeCoverage]   // Not fit for test coverage
    public sealed class CustomSearch : WorkflowRowIdx {
        /// <summary>
        /// Null until a restriction is assigned or combined in.
        /// </summary>
        private ZenreTix.Data.SQL.Restriction? _restriction;
        private ZenreTix.Data.SQL.OrderBy _orderBy;

        /// <exclude/>
        public CustomSearch() {
            // PrivateSelect.CreateOrderBy creates the order object. OrderBy exposes this same
            // object and has no setter, so ordering is changed by modifying it.
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
        }

        /// <exclude/>
        public override void UpdateRow(TableRowBase row) {
        }

        /// <exclude/>
        protected override ZenreTix.Data.SQL.Restriction? InnerRestriction {
            get { return _restriction; }
        }

        /// <exclude/>
        protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy {
            get { return _orderBy; }
        }

        /// <exclude/>
        public ZenreTix.Data.SQL.Restriction? Restriction {
            get { return _restriction; }
            // Replaces the whole restriction built so far, including one made by RestrictionAnd or
            // RestrictionOr.
            set { _restriction = value; }
        }

        /// <exclude/>
        public ZenreTix.Data.SQL.OrderBy OrderBy {
            get { return _orderBy; }
        }

        /// <exclude/>
        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide) {
            // The first call just stores its argument; later calls wrap the existing restriction.
            // Calls nest from left to right: RestrictionAnd(a), then RestrictionOr(b), then
            // RestrictionAnd(c) gives a.Or(b).And(c), so the earlier terms are joined before c.
            if (_restriction is null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <exclude/>
        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide) {
            // Builds up the restriction the same way as RestrictionAnd, joining with Or instead.
            if (_restriction is null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
}
