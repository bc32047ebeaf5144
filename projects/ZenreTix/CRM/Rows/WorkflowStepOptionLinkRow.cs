/*
 * Represents one row of the WorkflowStepOptionLink table as two parallel sets of fields: persisted
 * values, as last read or saved, and current values, as edited. OnLoad fills the persisted set
 * from a reader, and Reset copies it into the current set. The public properties read and write
 * the current set behind per-field read and write rights. InnerFieldValuePairs turns the
 * difference between the two sets into insert or update parameters, and OnSavedAsync copies
 * current back to persisted after a successful insert or update. The nested index classes say
 * which rows to fetch, by primary key or by a free restriction, and build rows or row collections
 * from that.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public partial class WorkflowStepOptionLinkRow: TableRowBase
{
    /// <summary>
    /// Table metadata used to resolve every field. The constructor sets it from the index or the
    /// shared table info, and OnLoad replaces it with the table info it is given.
    /// </summary>
    WorkflowStepOptionLinkTableInfo _tableInfo;
    /// <summary>
    /// Persisted values mirror the database as last loaded or saved. A persisted key of 0 is what
    /// makes IsNew true.
    /// </summary>
    protected int _persistedWorkflowStepOptionLinkId;
    protected int _persistedWorkflowStepOptionId;
    protected int _persistedWorkflowStepId;
    /// <summary>
    /// Date fields in both sets start at DateTime.MinValue, the same value the getters return when
    /// read right is missing.
    /// </summary>
    protected DateTime _persistedRegistered = DateTime.MinValue;
    protected int _persistedRegisteredAssociateId;
    protected DateTime _persistedUpdated = DateTime.MinValue;
    protected int _persistedUpdatedAssociateId;
    protected Int16 _persistedUpdatedCount;
    protected int _persistedRank;
    /// <summary>
    /// Current values hold edits. They equal the persisted values after Reset, and each pair that
    /// differs makes IsDirty true and is sent in an update.
    /// </summary>
    protected int _currentWorkflowStepOptionLinkId;
    protected int _currentWorkflowStepOptionId;
    protected int _currentWorkflowStepId;
    protected DateTime _currentRegistered = DateTime.MinValue;
    protected int _currentRegisteredAssociateId;
    protected DateTime _currentUpdated = DateTime.MinValue;
    protected int _currentUpdatedAssociateId;
    protected Int16 _currentUpdatedCount;
    protected int _currentRank;

    /// <summary>
    /// Names are matched in lower case with underscores removed, so "Workflow_Step_Id" and
    /// "WORKFLOWSTEPID" reach the same case. Unknown names throw ArgumentException. Reads and
    /// writes go through the public properties, so field rights apply.
    /// </summary>
    public override object this[string fieldName] {
        get {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "workflowstepoptionlinkid":
                    return WorkflowStepOptionLinkId;
                case "workflowstepoptionid":
                    return WorkflowStepOptionId;
                case "workflowstepid":
                    return WorkflowStepId;
                case "registered":
                    return Registered;
                case "registeredassociateid":
                    return RegisteredAssociateId;
                case "updated":
                    return Updated;
                case "updatedassociateid":
                    return UpdatedAssociateId;
                case "updatedcount":
                    return UpdatedCount;
                case "rank":
                    return Rank;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }
        // The value is unboxed to the exact field type. A boxed value of another type throws
        // InvalidCastException, null throws NullReferenceException, and the primary key cannot be
        // set this way.
        set {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "workflowstepoptionlinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "workflowstepoptionid":
                    WorkflowStepOptionId = (int) value;
                    return;
                case "workflowstepid":
                    WorkflowStepId = (int) value;
                    return;
                case "registered":
                    Registered = (System.DateTime) value;
                    return;
                case "registeredassociateid":
                    RegisteredAssociateId = (int) value;
                    return;
                case "updated":
                    Updated = (System.DateTime) value;
                    return;
                case "updatedassociateid":
                    UpdatedAssociateId = (int) value;
                    return;
                case "updatedcount":
                    UpdatedCount = (Int16) value;
                    return;
                case "rank":
                    Rank = (int) value;
                    return;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }
    }

    /// <summary>
    /// Overrides the base hook for assigning by name with the same mapping as the indexer setter.
    /// It also goes through the properties and their write-right checks.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value) {
        switch (fieldName.ToLowerInvariant().Replace("_", "")) {
            case "workflowstepoptionlinkid":
                throw new SoException("It is not possible assign a value to the primary key.", true);
            case "workflowstepoptionid":
                WorkflowStepOptionId = (int) value;
                return;
            case "workflowstepid":
                WorkflowStepId = (int) value;
                return;
            case "registered":
                Registered = (System.DateTime) value;
                return;
            case "registeredassociateid":
                RegisteredAssociateId = (int) value;
                return;
            case "updated":
                Updated = (System.DateTime) value;
                return;
            case "updatedassociateid":
                UpdatedAssociateId = (int) value;
                return;
            case "updatedcount":
                UpdatedCount = (Int16) value;
                return;
            case "rank":
                Rank = (int) value;
                return;
            default:
                throw new System.ArgumentException("Unknown field: " + fieldName);
        }
    }

    /// <summary>
    /// Returns the stored persisted value, not the current edit. The field must belong to this
    /// exact table info for a loaded row, or to the same table for a new row; otherwise null comes
    /// back. Without read right the type's zero value (0, (Int16)0 or DateTime.MinValue) is
    /// returned instead of the real value.
    /// </summary>
    public override object GetPersistedFieldValue(FieldInfo field) {
        if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
            switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                case "workflowstepoptionlinkid":
                    return _sentries.FieldRight(_tableInfo.WorkflowStepOptionLinkId).CanDo(EFieldRight.Read)
                        ? _persistedWorkflowStepOptionLinkId
                        : 0;
                case "workflowstepoptionid":
                    return _sentries.FieldRight(_tableInfo.WorkflowStepOptionId).CanDo(EFieldRight.Read)
                        ? _persistedWorkflowStepOptionId
                        : 0;
                case "workflowstepid":
                    return _sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(EFieldRight.Read)
                        ? _persistedWorkflowStepId
                        : 0;
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)
                        ? _persistedRegistered
                        : System.DateTime.MinValue;
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)
                        ? _persistedRegisteredAssociateId
                        : 0;
                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)
                        ? _persistedUpdated
                        : System.DateTime.MinValue;
                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)
                        ? _persistedUpdatedAssociateId
                        : 0;
                case "updatedcount":
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (Int16) 0;
                case "rank":
                    return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : 0;
                default:
                    throw new System.ArgumentException("Unknown field: " + field.Name);
            }
        }

        return null;
    }

    /// <summary>
    /// Uses the same table test as GetPersistedFieldValue and is true only when that test passes
    /// and the user may read the field. Unknown names fall through to false instead of throwing.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(FieldInfo field) {
        if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
            switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                case "workflowstepoptionlinkid":
                    return _sentries.FieldRight(_tableInfo.WorkflowStepOptionLinkId)
                        .CanDo(EFieldRight.Read);
                case "workflowstepoptionid":
                    return _sentries.FieldRight(_tableInfo.WorkflowStepOptionId)
                        .CanDo(EFieldRight.Read);
                case "workflowstepid":
                    return _sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(EFieldRight.Read);
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                case "updatedcount":
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                case "rank":
                    return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
            }
        }

        return false;
    }

    /// <summary>
    /// Used to create entirely new rows. This can not be be done with ClassFactory!
    /// Due to the many constraints put on the constructor, it would be too annoying and too dangerous to create a new one, that would be the case if we used the ClassFactory!
    /// </summary>
    protected internal WorkflowStepOptionLinkRow(WorkflowStepOptionLinkRowIdxBase idx) : base(idx) {
        // A null index falls back to the shared table info, so fields can still be resolved.
        if (idx != null)
            _tableInfo = idx.TableInfo;
        else
            _tableInfo = TablesInfo.GetWorkflowStepOptionLinkTableInfo();
    }

    /// <summary>
    /// This method creates a new WorkflowStepOptionLinkRow that contains data matching the data you just created in *NEW* in
    /// the WorkflowStepOptionLink table.
    /// </summary>
    /// <returns> </returns>
    public static WorkflowStepOptionLinkRow CreateNew() {
        // Built through ClassFactory rather than the protected constructor. The persisted key
        // starts at 0, so the row is new until it is loaded or saved.
        return (WorkflowStepOptionLinkRow) ClassFactory.Create(typeof(WorkflowStepOptionLinkRow));
    }

    /// <summary>
    /// This method is used by WorkflowStepOptionLinkRows to fetch a row from a data base and read if from a SoDataReader.
    /// Don't use this method yourself!
    /// </summary>
    /// <returns> </returns>
    public static WorkflowStepOptionLinkRow GetFromReader(SoDataReader reader,
        WorkflowStepOptionLinkTableInfo tableInfo) {
        WorkflowStepOptionLinkRow row = CreateNew();

        // If the key column in the reader is null, the row is returned unloaded and so appears as
        // a new, empty row rather than an error.
        if (reader[tableInfo.WorkflowStepOptionLinkId] != null)
            row.Load(reader, tableInfo);

        return row;
    }

    /// <summary>
    /// This method returns the same results as WorkflowStepOptionLinkRecord.GetWorkflowStepOptionLinkRow(query) but without making a new WorkflowStepOptionLinkRow instance.
    /// </summary>
    /// <returns> </returns>
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<WorkflowStepOptionLinkRow> GetFromCustomSearchAsync(CustomSearch query,
        CancellationToken cancellationToken = default) {
        // Delegates to the search, which creates and loads the row.
        return await query.ToWorkflowStepOptionLinkRowAsync(cancellationToken);
    }

    /// <summary>
    /// This method returns the same results as WorkflowStepOptionLinkRecord.GetWorkflowStepOptionLinkRow(idx) but without making a new WorkflowStepOptionLinkRow instance.
    /// </summary>
    /// <returns> </returns>
    public static async Task<WorkflowStepOptionLinkRow> GetFromIdxWorkflowStepOptionLinkIdAsync(
        int workflowStepOptionLinkId, CancellationToken cancellationToken = default) {
        // Wraps the key in a primary-key index, whose restriction selects by
        // WorkflowStepOptionLinkId equality.
        IdxWorkflowStepOptionLinkId idx = new IdxWorkflowStepOptionLinkId(workflowStepOptionLinkId);
        return await idx.ToWorkflowStepOptionLinkRowAsync(cancellationToken);
    }

    /// <summary>
    /// Both table info properties return the same _tableInfo, so they change together when OnLoad
    /// replaces it.
    /// </summary>
    public override TableInfo TableInfo => _tableInfo;

    public WorkflowStepOptionLinkTableInfo WorkflowStepOptionLinkTableInfo => _tableInfo;

    public override async Task SetDefaultsAsync(DefaulterStrategy strategy,
        CancellationToken cancellationToken = default) {
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary>
    /// Example: after SetRowAsNew the persisted key is 0 and the current key is -1, which gives
    /// "WorkflowStepOptionLink [New] [Dirty] (-1) ". A cleanly loaded row with key 42 gives
    /// "WorkflowStepOptionLink (42) ", with a trailing space.
    /// </summary>
    public override string ToString() {
        string str = "WorkflowStepOptionLink ";

        if (IsNew)
            str += "[New] ";

        if (IsDirty)
            str += "[Dirty] ";

        str += "(" + WorkflowStepOptionLinkId + ") ";

        return str;
    }

    /// <summary>
    /// Uses the current key, which SetPrimaryKey or UpdateRow may have set, not the persisted one.
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentWorkflowStepOptionLinkId));

    protected override FieldInfo InnerPrimaryKey => _tableInfo.WorkflowStepOptionLinkId;

    /// <summary>
    /// OnLoad and OnSavedAsync set the persisted key to the loaded or saved key, which ends the new
    /// state when it is nonzero.
    /// </summary>
    public override bool IsNew => _persistedWorkflowStepOptionLinkId == 0;

    /// <summary>
    /// Persisted key 0 makes IsNew true, and current key -1 makes IsDirty true even with no other
    /// edits. InnerFieldValuePairs then takes its insert branch.
    /// </summary>
    public override void SetRowAsNew() {
        _persistedWorkflowStepOptionLinkId = 0;
        _currentWorkflowStepOptionLinkId = -1;
    }

    public override bool IsDirty {
        get {
            // Compares each current field with its persisted twin. A field added to the row must
            // be added here too, or its edits go unnoticed.
            return _currentWorkflowStepOptionLinkId != _persistedWorkflowStepOptionLinkId ||
                   _currentWorkflowStepOptionId != _persistedWorkflowStepOptionId ||
                   _currentWorkflowStepId != _persistedWorkflowStepId ||
                   _currentRegistered != _persistedRegistered ||
                   _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                   _currentUpdated != _persistedUpdated ||
                   _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                   _currentUpdatedCount != _persistedUpdatedCount ||
                   _currentRank != _persistedRank;
        }
    }

    protected override ArgumentParameterCollection InnerFieldValuePairs {
        get {
            ArgumentParameterCollection coll = new();

            // An insert sends every field, changed or not, including the current key (for example
            // -1 after SetRowAsNew).
            if (IsNew) {
                coll[_tableInfo.WorkflowStepOptionLinkId] =
                    S.Parameter(_currentWorkflowStepOptionLinkId);
                coll[_tableInfo.WorkflowStepOptionId] = S.Parameter(_currentWorkflowStepOptionId);
                coll[_tableInfo.WorkflowStepId] = S.Parameter(_currentWorkflowStepId);
                coll[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                coll[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                coll[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                coll[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                coll[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                coll[_tableInfo.Rank] = S.Parameter(_currentRank);
            }
            else {
                // An update may not change the key, since the persisted key identifies the row
                // being updated.
                if (_currentWorkflowStepOptionLinkId != _persistedWorkflowStepOptionLinkId)
                    throw new
                        SoIllegalOperationException("The persisted and current primary key (e.g. WorkflowStepOptionLink.WorkflowStepOptionLinkId) should be the same for an SQL UPDATE command!", true);

                // Only changed fields are sent. For example, if only Rank went from 3 to 5 the
                // collection holds just Rank = 5, and an unchanged loaded row yields an empty
                // collection.
                if (_currentWorkflowStepOptionId != _persistedWorkflowStepOptionId)
                    coll[_tableInfo.WorkflowStepOptionId] = S.Parameter(_currentWorkflowStepOptionId);

                if (_currentWorkflowStepId != _persistedWorkflowStepId)
                    coll[_tableInfo.WorkflowStepId] = S.Parameter(_currentWorkflowStepId);

                if (_currentRegistered != _persistedRegistered)
                    coll[_tableInfo.Registered] = S.Parameter(_currentRegistered);

                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    coll[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

                if (_currentUpdated != _persistedUpdated)
                    coll[_tableInfo.Updated] = S.Parameter(_currentUpdated);

                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    coll[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

                if (_currentUpdatedCount != _persistedUpdatedCount)
                    coll[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

                if (_currentRank != _persistedRank)
                    coll[_tableInfo.Rank] = S.Parameter(_currentRank);
            }

            return coll;
        }
    }

    /// <summary>
    /// The key is read-only and has no read-right check. It is changed by SetRowAsNew,
    /// SetPrimaryKey, Reset, OnLoad and an index's UpdateRow.
    /// </summary>
    public virtual int WorkflowStepOptionLinkId => _currentWorkflowStepOptionLinkId;

    public virtual int WorkflowStepOptionId {
        get {
            // While saving, the real value is returned even without read right, so the save sees
            // true data. Outside a save, a missing right yields 0.
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.WorkflowStepOptionId).CanDo(EFieldRight.Read))
                return 0;

            return _currentWorkflowStepOptionId;
        }
        set {
            // The write right is demanded only when the value changes, so assigning the same value
            // never checks rights. The demand comes before the store, so if it throws the field
            // keeps its old value.
            if (_currentWorkflowStepOptionId != value) {
                _sentries.FieldRight(_tableInfo.WorkflowStepOptionId).DemandRight(EFieldRight.Write);
                _currentWorkflowStepOptionId = value;
            }
        }
    }

    public virtual int WorkflowStepId {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(EFieldRight.Read))
                return 0;

            return _currentWorkflowStepId;
        }
        set {
            if (_currentWorkflowStepId != value) {
                _sentries.FieldRight(_tableInfo.WorkflowStepId).DemandRight(EFieldRight.Write);
                _currentWorkflowStepId = value;
            }
        }
    }

    /// <summary>
    /// Same pattern as WorkflowStepOptionId, but a hidden date reads as DateTime.MinValue rather
    /// than 0.
    /// </summary>
    public virtual DateTime Registered {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
                return DateTime.MinValue;

            return _currentRegistered;
        }
        set {
            if (_currentRegistered != value) {
                _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                _currentRegistered = value;
            }
        }
    }

    public virtual int RegisteredAssociateId {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
                return 0;

            return _currentRegisteredAssociateId;
        }
        set {
            if (_currentRegisteredAssociateId != value) {
                _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                _currentRegisteredAssociateId = value;
            }
        }
    }

    public virtual DateTime Updated {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
                return DateTime.MinValue;

            return _currentUpdated;
        }
        set {
            if (_currentUpdated != value) {
                _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                _currentUpdated = value;
            }
        }
    }

    public virtual int UpdatedAssociateId {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
                return 0;

            return _currentUpdatedAssociateId;
        }
        set {
            if (_currentUpdatedAssociateId != value) {
                _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                _currentUpdatedAssociateId = value;
            }
        }
    }

    /// <summary>
    /// Same pattern, held as Int16, so values above 32767 cannot be assigned.
    /// </summary>
    public virtual Int16 UpdatedCount {
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
                return 0;

            return _currentUpdatedCount;
        }
        set {
            if (_currentUpdatedCount != value) {
                _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                _currentUpdatedCount = value;
            }
        }
    }

    public virtual int Rank {
        // Rank, like the other fields, has read and write right checks, and
        // GetPersistedFieldValue does check read right for it.
        get {
            if (!IsSaving && !_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read))
                return 0;

            return _currentRank;
        }
        set {
            if (_currentRank != value) {
                _sentries.FieldRight(_tableInfo.Rank).DemandRight(EFieldRight.Write);
                _currentRank = value;
            }
        }
    }

    /// <summary>
    /// Discards edits by copying every persisted value over its current twin; afterwards IsDirty is
    /// false.
    /// </summary>
    protected override void Reset() {
        _currentWorkflowStepOptionLinkId = _persistedWorkflowStepOptionLinkId;
        _currentWorkflowStepOptionId = _persistedWorkflowStepOptionId;
        _currentWorkflowStepId = _persistedWorkflowStepId;
        _currentRegistered = _persistedRegistered;
        _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
        _currentUpdated = _persistedUpdated;
        _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
        _currentUpdatedCount = _persistedUpdatedCount;
        _currentRank = _persistedRank;
    }

    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
        // The table info given here replaces the one set by the constructor, so later field
        // lookups use the loaded table info.
        _tableInfo = (WorkflowStepOptionLinkTableInfo) tableInfo;
        // Each column is unboxed to the exact field type, so a column whose value has another type
        // throws InvalidCastException.
        _persistedWorkflowStepOptionLinkId = (int) reader[_tableInfo.WorkflowStepOptionLinkId];
        _persistedWorkflowStepOptionId = (int) reader[_tableInfo.WorkflowStepOptionId];
        _persistedWorkflowStepId = (int) reader[_tableInfo.WorkflowStepId];
        _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
        _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
        _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
        _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
        _persistedUpdatedCount = (Int16) reader[_tableInfo.UpdatedCount];
        _persistedRank = (int) reader[_tableInfo.Rank];

        // Reset must run after the persisted fields are filled, so the loaded row starts with
        // equal sets and is not dirty.
        Reset();
    }

    protected override void SetPrimaryKey(int primaryKey) {
        // Only the current key changes. The persisted key is copied from it in OnSavedAsync after
        // a successful insert or update.
        _currentWorkflowStepOptionLinkId = primaryKey;
    }

    protected override async Task OnSaveAsync(BatchSave batchSave) {
        await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// After a successful insert or update the current values become the persisted ones, so IsDirty
    /// turns false and, with a nonzero key, IsNew does too. A failed save or any other SQL type
    /// leaves both sets as they were.
    /// </summary>
    protected override async Task OnSavedAsync(bool bSucceeded) {
        if (bSucceeded) {
            if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate) {
                _persistedWorkflowStepOptionLinkId = _currentWorkflowStepOptionLinkId;
                _persistedWorkflowStepOptionId = _currentWorkflowStepOptionId;
                _persistedWorkflowStepId = _currentWorkflowStepId;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
                _persistedRank = _currentRank;
            }
        }

        // The base is called in every case, after the copy, so it sees the row already marked
        // clean on success.
        await base.OnSavedAsync(bSucceeded);
    }

    /// <summary>
    /// Each current field is passed by reference, so the validator can replace its value in place.
    /// </summary>
    public override void Validate(RowValidator rowValidator) {
        rowValidator.ValidateField(ref _currentWorkflowStepOptionLinkId,
            _tableInfo.WorkflowStepOptionLinkId);
        rowValidator.ValidateField(ref _currentWorkflowStepOptionId,
            _tableInfo.WorkflowStepOptionId);
        rowValidator.ValidateField(ref _currentWorkflowStepId, _tableInfo.WorkflowStepId);
        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
    }

    [ExcludeFromCodeCoverage]
    public abstract partial class WorkflowStepOptionLinkRowIdxBase: IdxBase<WorkflowStepOptionLinkTableInfo>
    {
        /// <summary>
        /// An index converts implicitly to a row or to a row collection by calling
        /// ToWorkflowStepOptionLinkRow or ToWorkflowStepOptionLinkRows, so a plain assignment can
        /// start a load.
        /// </summary>
        public static implicit operator WorkflowStepOptionLinkRow(WorkflowStepOptionLinkRowIdxBase pThis)
        {
            return pThis.ToWorkflowStepOptionLinkRow();
        }

        public static implicit operator WorkflowStepOptionLinkRows(WorkflowStepOptionLinkRowIdxBase pThis)
        {
            return pThis.ToWorkflowStepOptionLinkRows();
        }

        /// <summary>
        /// Every index built on this base targets the shared WorkflowStepOptionLink table info.
        /// </summary>
        protected WorkflowStepOptionLinkRowIdxBase() : base(TablesInfo.GetWorkflowStepOptionLinkTableInfo()) {
        }

        [Obsolete("Use the inherited TableInfo property instead.")]
        public WorkflowStepOptionLinkTableInfo WorkflowStepOptionLinkTableInfo => TableInfo;

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<WorkflowStepOptionLinkRow> ToWorkflowStepOptionLinkRowAsync(
            CancellationToken cancellationToken = default) {
            // The null cast picks the handler overload.
            return await ToWorkflowStepOptionLinkRowAsync((ITableRowLoadHandler) null, cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<WorkflowStepOptionLinkRow> ToWorkflowStepOptionLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {
            // The index is passed as the constructor argument, so the row takes its table info
            // from this index before RowLoadAsync loads it.
            WorkflowStepOptionLinkRow row = (WorkflowStepOptionLinkRow) ClassFactory.Create(
                typeof(WorkflowStepOptionLinkRow), new object[] { this });
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<WorkflowStepOptionLinkRows> ToWorkflowStepOptionLinkRowsAsync(
            CancellationToken cancellationToken = default) {
            return await ToWorkflowStepOptionLinkRowsAsync((ITableRowLoadHandlerFactory) null, cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<WorkflowStepOptionLinkRows> ToWorkflowStepOptionLinkRowsAsync(
            ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
            // The collection keeps this index and loads its rows with the optional handler
            // factory.
            WorkflowStepOptionLinkRows rows = new(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }
    }

    [ExcludeFromCodeCoverage]
    public abstract class WorkflowStepOptionLinkRowIdx: WorkflowStepOptionLinkRowIdxBase
    {
    }

    [ExcludeFromCodeCoverage]
    public class IdxWorkflowStepOptionLinkId: WorkflowStepOptionLinkRowIdx
    {
        int _workflowStepOptionLinkId;

        public IdxWorkflowStepOptionLinkId(int workflowStepOptionLinkId) {
            _workflowStepOptionLinkId = workflowStepOptionLinkId;
        }

        /// <summary>
        /// Copies the searched key into the row's current key.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow) {
            WorkflowStepOptionLinkRow row = (WorkflowStepOptionLinkRow) baseRow;
            row._currentWorkflowStepOptionLinkId = _workflowStepOptionLinkId;
        }

        /// <summary>
        /// For example, new IdxWorkflowStepOptionLinkId(42) restricts the query to
        /// WorkflowStepOptionLinkId = 42.
        /// </summary>
        protected override Restriction InnerRestriction => TableInfo.WorkflowStepOptionLinkId.Equal(S.Parameter(_workflowStepOptionLinkId));
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch: WorkflowStepOptionLinkRowIdx
    {
        /// <summary>
        /// Stays null until Restriction is set or one of the combining methods is called.
        /// </summary>
        Restriction _restriction;
        OrderBy _orderBy;

        public CustomSearch() {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Leaves the row untouched, since a free restriction gives no single key to copy into it.
        /// </summary>
        public override void UpdateRow(TableRowBase row) {
        }

        protected override Restriction InnerRestriction => _restriction;
        protected override OrderBy InnerOrderBy => _orderBy;

        /// <summary>
        /// Setting Restriction replaces whatever was combined so far, and setting null clears it.
        /// </summary>
        public Restriction Restriction { get => _restriction; set => _restriction = value; }
        public OrderBy OrderBy => _orderBy;

        /// <summary>
        /// The first call stores the argument as it is. Later calls wrap the existing restriction,
        /// so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) builds (a Or b) And c.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide) {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Works like RestrictionAnd but joins with Or, grouping everything built so far on the
        /// left.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide) {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
}
