/*
 * Holds one SaleTypeQuoteAttachment table row as pairs of persisted and current field values,
 * works out from those pairs whether it is new or dirty, and builds the column parameters for an
 * insert or update. Values read from a reader land in the persisted fields and Reset copies them
 * to current; edits change only current fields; after a successful insert or update OnSavedAsync
 * copies current back to persisted. Nested index classes describe which rows to fetch:
 * IdxSaleTypeQuoteAttachmentId restricts on the key and CustomSearch on a caller-built restriction
 * and order. Both create rows through the class factory with the index as constructor argument
 * before loading them.
 */
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
public class SaleTypeQuoteAttachmentRow : ZenreTix.CRM.Rows.TableRowBase
{
    /// <summary>
    /// Column metadata used for every parameter, reader lookup and field-rights check. The
    /// constructor sets it from the index or from the global table info, and OnLoad replaces it
    /// with the table info it is given.
    /// </summary>
    private ZenreTix.CRM.Data.SaleTypeQuoteAttachmentTableInfo _tableInfo;
    /// <summary>
    /// Persisted fields hold the values last read or saved. IsNew, IsDirty, the update parameter
    /// list and GetPersistedFieldValue all compare or report them, and only OnLoad, SetRowAsNew and
    /// OnSavedAsync write them.
    /// </summary>
    protected System.Int32 _persistedSaleTypeQuoteAttachmentId;
    protected System.Int32 _persistedSaleTypeId;
    protected System.Int32 _persistedDocumentId;
    protected System.Int16 _persistedDefaultIncluded;
    protected System.Int32 _persistedRegisteredAssociateId;
    protected System.Int32 _persistedUpdatedAssociateId;
    protected System.Int16 _persistedUpdatedCount;
    /// <summary>
    /// Current fields hold the values as edited through the properties. A field counts as changed
    /// only while it differs from its persisted partner, so setting a value back to what was loaded
    /// makes it clean again.
    /// </summary>
    protected System.Int32 _currentSaleTypeQuoteAttachmentId;
    protected System.Int32 _currentSaleTypeId;
    protected System.Int32 _currentDocumentId;
    protected System.Int16 _currentDefaultIncluded;
    protected System.Int32 _currentRegisteredAssociateId;
    protected System.Int32 _currentUpdatedAssociateId;
    protected System.Int16 _currentUpdatedCount;
    /// <summary>
    /// Name-based access to the same properties. Names are lowercased and stripped of underscores
    /// before matching, so "Sale_Type_Id" and "SALETYPEID" both reach SaleTypeId; an unmatched name
    /// throws ArgumentException.
    /// </summary>
    public override object this[string fieldName]
    {
        get
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "saletypequoteattachmentid":
                    return SaleTypeQuoteAttachmentId;
                case "saletypeid":
                    return SaleTypeId;
                case "documentid":
                    return DocumentId;
                case "defaultincluded":
                    return DefaultIncluded;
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
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }
        // Values are unboxed with a direct cast, so the boxed type must match exactly. A boxed
        // Int32 given for DefaultIncluded throws InvalidCastException, and null throws
        // NullReferenceException.
        set
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "saletypequoteattachmentid":
                    // The key is refused even when the value equals the current key.
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "saletypeid":
                    SaleTypeId = (System.Int32)value;
                    return;
                case "documentid":
                    DocumentId = (System.Int32)value;
                    return;
                case "defaultincluded":
                    DefaultIncluded = (System.Int16)value;
                    return;
                case "registered":
                    Registered = (System.DateTime)value;
                    return;
                case "registeredassociateid":
                    RegisteredAssociateId = (System.Int32)value;
                    return;
                case "updated":
                    Updated = (System.DateTime)value;
                    return;
                case "updatedassociateid":
                    UpdatedAssociateId = (System.Int32)value;
                    return;
                case "updatedcount":
                    UpdatedCount = (System.Int16)value;
                    return;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }
    }
    /// <summary>
    /// Same mapping and casting rules as the indexer setter, reached through the base class. It
    /// also refuses the primary key, which changes only through SetPrimaryKey, SetRowAsNew, Reset
    /// or an index's UpdateRow.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
            case "saletypequoteattachmentid":
                throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
            case "saletypeid":
                SaleTypeId = (System.Int32)value;
                return;
            case "documentid":
                DocumentId = (System.Int32)value;
                return;
            case "defaultincluded":
                DefaultIncluded = (System.Int16)value;
                return;
            case "registered":
                Registered = (System.DateTime)value;
                return;
            case "registeredassociateid":
                RegisteredAssociateId = (System.Int32)value;
                return;
            case "updated":
                Updated = (System.DateTime)value;
                return;
            case "updatedassociateid":
                UpdatedAssociateId = (System.Int32)value;
                return;
            case "updatedcount":
                UpdatedCount = (System.Int16)value;
                return;
            default:
                throw new System.ArgumentException("Unknown field: " + fieldName);
        }
    }
    /// <summary>
    /// Returns the loaded value of a column of this table, or null when the field belongs to
    /// another table. For a loaded row the field's parent must equal this row's TableInfo; for a
    /// new row any table info that IsSameTable matches is accepted.
    /// </summary>
    public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
    {
        if ((field.Parent == TableInfo && !IsNew) ||
            (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                // Without read right on a field, the type's zero is returned instead of the value:
                // 0 for ids, (Int16)0 for the short columns and DateTime.MinValue for timestamps.
                // A hidden value therefore looks like a zero one, and only
                // IsPersistedFieldValueKnown tells them apart.
                case "saletypequoteattachmentid":
                    return _sentries.FieldRight(_tableInfo.SaleTypeQuoteAttachmentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedSaleTypeQuoteAttachmentId : 0;
                case "saletypeid":
                    return _sentries.FieldRight(_tableInfo.SaleTypeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedSaleTypeId : 0;
                case "documentid":
                    return _sentries.FieldRight(_tableInfo.DocumentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDocumentId : 0;
                case "defaultincluded":
                    return _sentries.FieldRight(_tableInfo.DefaultIncluded).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedDefaultIncluded : (System.Int16)0;
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                case "updatedcount":
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) ? _persistedUpdatedCount : (System.Int16)0;
                        default:
                    throw new System.ArgumentException("Unknown field: " + field.Name);
            }
        }

        return null;
    }
    /// <summary>
    /// Mirrors the table and new/loaded test of GetPersistedFieldValue and returns true only when
    /// the read right is also granted. An unmatched name falls out of the switch and returns false
    /// instead of throwing.
    /// </summary>
    public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
    {
        if ((field.Parent == TableInfo && !IsNew) ||
            (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "saletypequoteattachmentid":
                    return _sentries.FieldRight(_tableInfo.SaleTypeQuoteAttachmentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "saletypeid":
                    return _sentries.FieldRight(_tableInfo.SaleTypeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "documentid":
                    return _sentries.FieldRight(_tableInfo.DocumentId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "defaultincluded":
                    return _sentries.FieldRight(_tableInfo.DefaultIncluded).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                case "updatedcount":
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                        }
        }

        return false;
    }
    /// <summary>
    /// Timestamp pairs start at DateTime.MinValue, so on a row that was never loaded both sides are
    /// equal and the timestamps do not make it dirty.
    /// </summary>
    protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
    protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
    protected System.DateTime _currentRegistered = System.DateTime.MinValue;
    protected System.DateTime _currentUpdated = System.DateTime.MinValue;

    /// <summary>
    /// Built by the class factory with the index that will load it, or with null. Keeping the
    /// index's table info makes reader columns and parameters refer to the same table info as the
    /// query.
    /// </summary>
    protected internal SaleTypeQuoteAttachmentRow (SaleTypeQuoteAttachmentRowIdxBase idx)
        : base(idx)
    {
        if (idx != null)
        {
            _tableInfo = idx.TableInfo;
        }
        else
        {
            _tableInfo = ZenreTix.Data.TablesInfo.GetSaleTypeQuoteAttachmentTableInfo();
        }
    }

    /// <summary>
    /// Goes through the class factory rather than the constructor, and returns whatever object the
    /// factory supplies, cast to this type.
    /// </summary>
    public static SaleTypeQuoteAttachmentRow CreateNew ()
    {
        return (SaleTypeQuoteAttachmentRow)ZenreTix.Factory.ClassFactory.Create (typeof(SaleTypeQuoteAttachmentRow));
    }

    /// <summary>
    /// Always returns a row. When the reader has null in the key column the row is left unloaded,
    /// so IsNew is true and every field holds its default.
    /// </summary>
    public static SaleTypeQuoteAttachmentRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.SaleTypeQuoteAttachmentTableInfo tableInfo)
    {
        SaleTypeQuoteAttachmentRow row = CreateNew();
        if (reader[tableInfo.SaleTypeQuoteAttachmentId] != null)
        {
            row.Load(reader, tableInfo);
        }

        return row;
    }

    public static async Task<SaleTypeQuoteAttachmentRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        // Delegates to the search's own async loader, which builds the row with the search as its
        // index.
        return await query.ToSaleTypeQuoteAttachmentRowAsync(cancellationToken);
    }

    /// <summary>
    /// Loads a single row by key through a one-off key index.
    /// </summary>
    public static async Task<SaleTypeQuoteAttachmentRow> GetFromIdxSaleTypeQuoteAttachmentIdAsync(System.Int32 saleTypeQuoteAttachmentId, CancellationToken cancellationToken = default)
    {
        IdxSaleTypeQuoteAttachmentId idx = new IdxSaleTypeQuoteAttachmentId(saleTypeQuoteAttachmentId);
        return await idx.ToSaleTypeQuoteAttachmentRowAsync(cancellationToken);
    }

    /// <summary>
    /// The base TableInfo and the typed SaleTypeQuoteAttachmentTableInfo below both return the same
    /// object.
    /// </summary>
    public override ZenreTix.Data.SQL.TableInfo TableInfo
    {
        get
        {
            return _tableInfo;
        }
    }

    public ZenreTix.CRM.Data.SaleTypeQuoteAttachmentTableInfo SaleTypeQuoteAttachmentTableInfo
    {
        get
        {
            return _tableInfo;
        }
    }    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
        // Defaulting is handed to RowDefaulter with the given strategy; this row adds nothing of
        // its own.
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary>
    /// Example after SetRowAsNew: persisted key 0 makes IsNew true and current key -1 differs from
    /// 0, so IsDirty is true. The result is "SaleTypeQuoteAttachment [New] [Dirty] (-1) " with a
    /// trailing space.
    /// </summary>
    public override string ToString()
    {
        System.String r = "SaleTypeQuoteAttachment ";
        if (IsNew)
        {
            r += "[New] ";
        }

        if (IsDirty)
        {
            r += "[Dirty] ";
        }

        r += "(" + SaleTypeQuoteAttachmentId.ToString() + ") ";
        return r;
    }

    /// <summary>
    /// Uses the current key, not the persisted one, so after SetPrimaryKey the new key is reported
    /// before the save completes.
    /// </summary>
    protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
    {
        get
        {
            return S.Parameter(System.Convert.ToInt32(_currentSaleTypeQuoteAttachmentId));
        }
    }

    protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
    {
        get
        {
            return _tableInfo.SaleTypeQuoteAttachmentId;
        }
    }

    /// <summary>
    /// A persisted key of 0 is the only test for a new row, so a row loaded with key 0 also counts
    /// as new.
    /// </summary>
    public override bool IsNew
    {
        get
        {
            return _persistedSaleTypeQuoteAttachmentId == 0;
        }

    }

    /// <summary>
    /// Setting current to -1 against persisted 0 makes the key differ, so the row is both new and
    /// dirty even when no other field changed.
    /// </summary>
    public override void SetRowAsNew()
    {
        _persistedSaleTypeQuoteAttachmentId = 0;
        _currentSaleTypeQuoteAttachmentId = -1;
    }

    /// <summary>
    /// Compares every current field with its persisted partner by value. For example, DocumentId
    /// loaded as 5, set to 7 and then back to 5 leaves the row clean.
    /// </summary>
    public override bool IsDirty
    {
        get
        {
            return (_currentSaleTypeQuoteAttachmentId != _persistedSaleTypeQuoteAttachmentId ||
                _currentSaleTypeId != _persistedSaleTypeId ||
                _currentDocumentId != _persistedDocumentId ||
                _currentDefaultIncluded != _persistedDefaultIncluded ||
                _currentRegistered != _persistedRegistered ||
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                _currentUpdated != _persistedUpdated ||
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                _currentUpdatedCount != _persistedUpdatedCount
                );
        }
    }

    /// <summary>
    /// For a new row every column is sent, the key included, whatever its value. For a loaded row
    /// only columns whose current value differs from the persisted one are sent, so a row loaded
    /// with DocumentId 5 and changed to 7 yields one pair, DocumentId = 7.
    /// </summary>
    protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            ZenreTix.Data.SQL.ArgumentParameterCollection parameters = new ZenreTix.Data.SQL.ArgumentParameterCollection();
            if (IsNew)
            {
                // The key is sent for new rows too: 0 for a fresh row, -1 after SetRowAsNew, or
                // whatever SetPrimaryKey wrote.
                parameters[_tableInfo.SaleTypeQuoteAttachmentId] = S.Parameter(_currentSaleTypeQuoteAttachmentId);
                parameters[_tableInfo.SaleTypeId] = S.Parameter(_currentSaleTypeId);
                parameters[_tableInfo.DocumentId] = S.Parameter(_currentDocumentId);
                // DefaultIncluded and UpdatedCount are Int16 and use the two-argument S.Parameter
                // overload, here and in the update branch.
                parameters[_tableInfo.DefaultIncluded] = S.Parameter(_currentDefaultIncluded, true);
                parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
            }
            else
            {
                // An update is addressed by the key, so a changed current key is refused with
                // SoIllegalOperationException instead of being sent as a column.
                if (_currentSaleTypeQuoteAttachmentId != _persistedSaleTypeQuoteAttachmentId)
                {
                    throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. SaleTypeQuoteAttachment.SaleTypeQuoteAttachmentId) should be the same for an SQL UPDATE command!", true);
                }

                if (_currentSaleTypeId != _persistedSaleTypeId)
                {
                    parameters[_tableInfo.SaleTypeId] = S.Parameter(_currentSaleTypeId);
                }

                if (_currentDocumentId != _persistedDocumentId)
                {
                    parameters[_tableInfo.DocumentId] = S.Parameter(_currentDocumentId);
                }

                if (_currentDefaultIncluded != _persistedDefaultIncluded)
                {
                    parameters[_tableInfo.DefaultIncluded] = S.Parameter(_currentDefaultIncluded, true);
                }

                if (_currentRegistered != _persistedRegistered)
                {
                    parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                }

                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                {
                    parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                }

                if (_currentUpdated != _persistedUpdated)
                {
                    parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                }

                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                {
                    parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                }

                if (_currentUpdatedCount != _persistedUpdatedCount)
                {
                    parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }

            }

            return parameters;
        }
    }

    /// <summary>
    /// Read-only here. The key changes only through SetPrimaryKey, SetRowAsNew, Reset or
    /// IdxSaleTypeQuoteAttachmentId.UpdateRow.
    /// </summary>
    public virtual System.Int32 SaleTypeQuoteAttachmentId
    {
        get
        {
            return _currentSaleTypeQuoteAttachmentId;
        }
    }

    /// <summary>
    /// Setters write only when the value differs. Change tracking does not rely on this check,
    /// since IsDirty compares with the persisted value.
    /// </summary>
    public virtual System.Int32 SaleTypeId
    {
        get
        {
            return _currentSaleTypeId;
        }
        set
        {
            if (_currentSaleTypeId != value)
            {
                _currentSaleTypeId = value;
            }
        }
    }

    public virtual System.Int32 DocumentId
    {
        get
        {
            return _currentDocumentId;
        }
        set
        {
            if (_currentDocumentId != value)
            {
                _currentDocumentId = value;
            }
        }
    }

    public virtual System.Int16 DefaultIncluded
    {
        get
        {
            return _currentDefaultIncluded;
        }
        set
        {
            if (_currentDefaultIncluded != value)
            {
                _currentDefaultIncluded = value;
            }
        }
    }

    public virtual System.DateTime Registered
    {
        get
        {
            return _currentRegistered;
        }
        set
        {
            if (_currentRegistered != value)
            {
                _currentRegistered = value;
            }
        }
    }

    public virtual System.Int32 RegisteredAssociateId
    {
        get
        {
            return _currentRegisteredAssociateId;
        }
        set
        {
            if (_currentRegisteredAssociateId != value)
            {
                _currentRegisteredAssociateId = value;
            }
        }
    }

    public virtual System.DateTime Updated
    {
        get
        {
            return _currentUpdated;
        }
        set
        {
            if (_currentUpdated != value)
            {
                _currentUpdated = value;
            }
        }
    }

    public virtual System.Int32 UpdatedAssociateId
    {
        get
        {
            return _currentUpdatedAssociateId;
        }
        set
        {
            if (_currentUpdatedAssociateId != value)
            {
                _currentUpdatedAssociateId = value;
            }
        }
    }

    public virtual System.Int16 UpdatedCount
    {
        get
        {
            return _currentUpdatedCount;
        }
        set
        {
            if (_currentUpdatedCount != value)
            {
                _currentUpdatedCount = value;
            }
        }
    }

    /// <summary>
    /// Discards edits by copying every persisted value into its current field, after which IsDirty
    /// is false.
    /// </summary>
    protected override void Reset()
    {
        _currentSaleTypeQuoteAttachmentId = _persistedSaleTypeQuoteAttachmentId;
        _currentSaleTypeId = _persistedSaleTypeId;
        _currentDocumentId = _persistedDocumentId;
        _currentDefaultIncluded = _persistedDefaultIncluded;
        _currentRegistered = _persistedRegistered;
        _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
        _currentUpdated = _persistedUpdated;
        _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
        _currentUpdatedCount = _persistedUpdatedCount;
    }

    /// <summary>
    /// Reads every column into the persisted fields with exact-type casts, then Reset copies them
    /// to current so the row starts clean. The table info passed in must be a
    /// SaleTypeQuoteAttachmentTableInfo, or the first cast throws.
    /// </summary>
    protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
    {
        _tableInfo = (ZenreTix.CRM.Data.SaleTypeQuoteAttachmentTableInfo)tableInfo;
        _persistedSaleTypeQuoteAttachmentId = (System.Int32)reader[_tableInfo.SaleTypeQuoteAttachmentId];
        _persistedSaleTypeId = (System.Int32)reader[_tableInfo.SaleTypeId];
        _persistedDocumentId = (System.Int32)reader[_tableInfo.DocumentId];
        _persistedDefaultIncluded = (System.Int16)reader[_tableInfo.DefaultIncluded];
        _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
        _persistedRegisteredAssociateId = (System.Int32)reader[_tableInfo.RegisteredAssociateId];
        _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
        _persistedUpdatedAssociateId = (System.Int32)reader[_tableInfo.UpdatedAssociateId];
        _persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];
        Reset();
    }

    /// <summary>
    /// Writes only the current key. It becomes persisted, and IsNew turns false, only when
    /// OnSavedAsync later runs with success after an insert or update.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey)
    {
        _currentSaleTypeQuoteAttachmentId = primaryKey;
    }

    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
        await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// On success after an insert or update, the current values become the persisted ones, so
    /// IsDirty is false and IsNew follows the saved key. On failure, or for any other SQL type, the
    /// persisted values are kept and the edits stay pending. The base handler runs afterwards in
    /// every case.
    /// </summary>
    protected override async Task OnSavedAsync(System.Boolean bSucceeded)
    {
        if (bSucceeded)
        {
            if (SqlType == ZenreTix.Data.SQL.SqlType.IsInsert ||
                SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
            {
                _persistedSaleTypeQuoteAttachmentId = _currentSaleTypeQuoteAttachmentId;
                _persistedSaleTypeId = _currentSaleTypeId;
                _persistedDocumentId = _currentDocumentId;
                _persistedDefaultIncluded = _currentDefaultIncluded;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
            }
        }

        await base.OnSavedAsync(bSucceeded);
    }

    /// <summary>
    /// Each current field is passed by reference, so the validator can replace its value before the
    /// row is saved.
    /// </summary>
    public override void Validate(RowValidator rowValidator)
    {
        rowValidator.ValidateField(ref _currentSaleTypeQuoteAttachmentId, _tableInfo.SaleTypeQuoteAttachmentId);
        rowValidator.ValidateField(ref _currentSaleTypeId, _tableInfo.SaleTypeId);
        rowValidator.ValidateField(ref _currentDocumentId, _tableInfo.DocumentId);
        rowValidator.ValidateField(ref _currentDefaultIncluded, _tableInfo.DefaultIncluded);
        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }

    /// <summary>
    /// Synchronous counterpart of GetFromCustomSearchAsync.
    /// </summary>
    public static SaleTypeQuoteAttachmentRow GetFromCustomSearch(CustomSearch query)
    {
        return query.ToSaleTypeQuoteAttachmentRow();
    }

	/// <summary>
	/// Base for the index classes of this table. It fixes the table info from TablesInfo and
	/// supplies the conversions that turn a restriction into a loaded row or row collection.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public abstract class SaleTypeQuoteAttachmentRowIdxBase : ZenreTix.CRM.Rows.IdxBase<ZenreTix.CRM.Data.SaleTypeQuoteAttachmentTableInfo>
    {
        /// <summary>
        /// Implicit conversions call the synchronous loaders, so assigning an index to a row or
        /// rows variable runs a load at that point.
        /// </summary>
        public static implicit operator SaleTypeQuoteAttachmentRow(SaleTypeQuoteAttachmentRowIdxBase pThis)
        {
            return pThis.ToSaleTypeQuoteAttachmentRow();
        }

        public static implicit operator SaleTypeQuoteAttachmentRows(SaleTypeQuoteAttachmentRowIdxBase pThis)
        {
            return pThis.ToSaleTypeQuoteAttachmentRows();
        }

        protected SaleTypeQuoteAttachmentRowIdxBase()
            : base(ZenreTix.Data.TablesInfo.GetSaleTypeQuoteAttachmentTableInfo())
        { }
        /// <summary>
        /// Returns the same object as the inherited TableInfo.
        /// </summary>
        [System.Obsolete("Use the inherited TableInfo property instead.")]
        public ZenreTix.CRM.Data.SaleTypeQuoteAttachmentTableInfo SaleTypeQuoteAttachmentTableInfo {
            get { return TableInfo; }
        }

        /// <summary>
        /// Passes a null handler, selecting the overload below with no load handler.
        /// </summary>
        public async Task<SaleTypeQuoteAttachmentRow> ToSaleTypeQuoteAttachmentRowAsync(CancellationToken cancellationToken = default)
        {
            return await ToSaleTypeQuoteAttachmentRowAsync((ITableRowLoadHandler)null, cancellationToken);
        }

        /// <summary>
        /// The index is handed to the row's constructor, so the row takes this index's table info
        /// before RowLoadAsync fills it.
        /// </summary>
        public async Task<SaleTypeQuoteAttachmentRow> ToSaleTypeQuoteAttachmentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
        {
            SaleTypeQuoteAttachmentRow row = (SaleTypeQuoteAttachmentRow)ZenreTix.Factory.ClassFactory.Create(typeof(SaleTypeQuoteAttachmentRow), new object[] { this });
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        public async Task<SaleTypeQuoteAttachmentRows> ToSaleTypeQuoteAttachmentRowsAsync(CancellationToken cancellationToken = default)
        {
            return await ToSaleTypeQuoteAttachmentRowsAsync((ITableRowLoadHandlerFactory )null, cancellationToken);
        }

        /// <summary>
        /// The collection is built around this index and then loaded with the handler factory,
        /// which may be null.
        /// </summary>
        public async Task<SaleTypeQuoteAttachmentRows> ToSaleTypeQuoteAttachmentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
        {
            SaleTypeQuoteAttachmentRows rows = new SaleTypeQuoteAttachmentRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }
        public SaleTypeQuoteAttachmentRow ToSaleTypeQuoteAttachmentRow()
        {
            return ToSaleTypeQuoteAttachmentRow((ITableRowLoadHandler)null);
        }

        /// <summary>
        /// Synchronous twin of the async single-row loader, with the same construction, loaded
        /// through RowLoad.
        /// </summary>
        public SaleTypeQuoteAttachmentRow ToSaleTypeQuoteAttachmentRow(ITableRowLoadHandler handler)
        {
            SaleTypeQuoteAttachmentRow row = (SaleTypeQuoteAttachmentRow)ZenreTix.Factory.ClassFactory.Create(typeof(SaleTypeQuoteAttachmentRow), new object[] { this });
            row.RowLoad(handler);
            return row;
        }

        public SaleTypeQuoteAttachmentRows ToSaleTypeQuoteAttachmentRows()
        {
            return ToSaleTypeQuoteAttachmentRows((ITableRowLoadHandlerFactory)null);
        }

        /// <summary>
        /// Synchronous twin of the async collection loader.
        /// </summary>
        public SaleTypeQuoteAttachmentRows ToSaleTypeQuoteAttachmentRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
        {
            SaleTypeQuoteAttachmentRows rows = new SaleTypeQuoteAttachmentRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }
    }

	/// <summary>
	/// Empty abstract level between the index base and the concrete indexes.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public abstract class SaleTypeQuoteAttachmentRowIdx : SaleTypeQuoteAttachmentRow.SaleTypeQuoteAttachmentRowIdxBase
    {
        protected SaleTypeQuoteAttachmentRowIdx()
            : base()
        { }
    }

	/// <summary>
	/// Index selecting the row whose key equals the given id.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public class IdxSaleTypeQuoteAttachmentId : SaleTypeQuoteAttachmentRowIdx
    {
        private System.Int32 _saleTypeQuoteAttachmentId;

        public IdxSaleTypeQuoteAttachmentId(System.Int32 saleTypeQuoteAttachmentId)
            : base()
        {
            _saleTypeQuoteAttachmentId = saleTypeQuoteAttachmentId;
        }

        /// <summary>
        /// Writes the searched id into the row's current key only; the persisted key is left as it
        /// is.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((SaleTypeQuoteAttachmentRow)baseRow)._currentSaleTypeQuoteAttachmentId = _saleTypeQuoteAttachmentId;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                // Restricts the key column to equal the id passed as a parameter; for example, new
                // IdxSaleTypeQuoteAttachmentId(42) matches rows with key 42.
                return TableInfo.SaleTypeQuoteAttachmentId.Equal(S.Parameter(_saleTypeQuoteAttachmentId));
            }
        }
    }

	/// <summary>
	/// Index whose restriction and order are built by the caller before loading.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public sealed class CustomSearch : SaleTypeQuoteAttachmentRow.SaleTypeQuoteAttachmentRowIdx
    {
        /// <summary>
        /// Null until it is set or first combined; InnerRestriction then hands null to the base
        /// query.
        /// </summary>
        private ZenreTix.Data.SQL.Restriction _restriction;
        private ZenreTix.Data.SQL.OrderBy _orderBy;

        public CustomSearch()
        {
            // The order-by object is created once and exposed only through a getter, so callers
            // add ordering to this same instance.
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Leaves the row unchanged.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                return _restriction;
            }
        }

        protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// Setting it replaces any restriction built up by RestrictionAnd or RestrictionOr.
        /// </summary>
        public ZenreTix.Data.SQL.Restriction Restriction
        {
            get
            {
                return _restriction;
            }
            set
            {
                _restriction = value;
            }
        }

        public ZenreTix.Data.SQL.OrderBy OrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// The first call just stores the restriction, and later calls wrap the existing one. So
        /// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) builds a.Or(b).And(c).
        /// </summary>
        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.And(rightHandSide);
            }
        }

        /// <summary>
        /// Same accumulation as RestrictionAnd but joined with Or; mixing the two nests the
        /// conditions by call order.
        /// </summary>
        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.Or(rightHandSide);
            }
        }

    }

}
}
