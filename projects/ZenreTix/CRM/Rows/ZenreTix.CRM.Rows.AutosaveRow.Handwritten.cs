using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;

#nullable enable

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public partial class AutosaveRow : ZenreTix.CRM.Rows.TableRowBase
{
    private AutosaveTableInfo _tableInfo;

    // This holds the contents of the record as they were when they were loaded.  
    // The public field values are changed over time as someone sets them.
    // The persisted data remains the same until the object is saved, then they are reset to the current values.

    // Persisted Data
    ///<summary/>
    protected int _persistedAutosaveId;
    ///<summary/>
    protected int _persistedContentType;

    // Current Data
    ///<summary/>
    protected int _currentAutosaveId;
    ///<summary/>
    protected int _currentContentType;

    #region Getters and Setters  

    /// <inheritdoc />
    public override object this[string fieldName]
    {
        get
        {
            // Names match without regard to case or underscores, so "Created_At", "createdAt" and
            // "CREATEDAT" all reach the same field.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // "id" is accepted as a short alias for the primary key.
                case "id":
                case "autosaveid":
                {
                    return AutosaveId;
                }
                case "indexid":
                {
                    return IndexId;
                }
                case "contenttype":
                {
                    return ContentType;
                }
                case "createdat":
                {
                    return CreatedAt;
                }
                case "data":
                {
                    return Data;
                }
                default:
                    // An unknown name throws instead of returning null, so misspelt field names
                    // surface at once.
                    throw new ArgumentException($"Unknown field: {fieldName}");
            }
        }
        set
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "autosaveid":
                {
                    // The key is read only here; it is set only by loading, SetPrimaryKey or
                    // SetRowAsNew.
                    throw new global::ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                }
                case "indexid":
                {
                    // The casts are direct unboxing, so a value of another type, such as a long
                    // for an int field, throws InvalidCastException.
                    IndexId = (int)value;
                    return;
                }
                case "contenttype":
                {
                    ContentType = (int)value;
                    return;
                }
                case "createdat":
                {
                    CreatedAt = (DateTime)value;
                    return;
                }
                case "data":
                {
                    Data = (string)value;
                    return;
                }
                default:
                    throw new ArgumentException($"Unknown field: {fieldName}");
            }
        }
    }

    /// <inheritdoc/>
    protected override void InternalSetValue(string fieldName, object value)
    {
        // This mirrors the indexer setter, including the refusal to assign the primary key.
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
            case "id":
            case "autosaveid":
            {
                throw new global::ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
            }
            case "indexid":
            {
                IndexId = (int)value;
                return;
            }
            case "contenttype":
            {
                ContentType = (int)value;
                return;
            }
            case "createdat":
            {
                CreatedAt = (DateTime)value;
                return;
            }
            case "data":
            {
                Data = (string)value;
                return;
            }
            default:
                throw new ArgumentException($"Unknown field: {fieldName}");
        }
    }
    #endregion

    #region Enumerated Lists

    /// <inheritdoc />
    public override object GetPersistedFieldValue(global::ZenreTix.Data.SQL.FieldInfo field)
    {
        // For a loaded row the field must belong to this exact table info instance; a new row
        // accepts any field of the same table, since it has not been loaded through that instance.
        if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                {
                    // Without read rights the stored default is returned in place of the real
                    // value: 0 for the key and content type, -1 for IndexId, DateTime.MinValue and
                    // an empty string. This hides the value without throwing.
                    if (!_sentries.FieldRight(_tableInfo.AutosaveId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) return (int)0;
                    return _persistedAutosaveId;
                }
                case "indexid":
                {
                    if (!_sentries.FieldRight(_tableInfo.IndexId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) return (int)-1;
                    return _persistedIndexId;
                }
                case "contenttype":
                {
                    if (!_sentries.FieldRight(_tableInfo.ContentType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) return (int)0;
                    return _persistedContentType;
                }
                case "createdat":
                {
                    if (!_sentries.FieldRight(_tableInfo.CreatedAt).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) return (DateTime)System.DateTime.MinValue;
                    return _persistedCreatedAt;
                }
                case "data":
                {
                    if (!_sentries.FieldRight(_tableInfo.Data).CanDo(ZenreTix.CRM.Security.EFieldRight.Read)) return (string)string.Empty;
                    return _persistedData;
                }
                default:
                    throw new ArgumentException($"Unknown field: {field.Name}");
            }
        }
        // A field from another table gives null rather than an exception, while an unknown name on
        // this table throws.
        return null!;
    }


    /// <inheritdoc />
    public override bool IsPersistedFieldValueKnown(global::ZenreTix.Data.SQL.FieldInfo field)
    {
        if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                {
                    // This reports the same read-right check used by GetPersistedFieldValue, so
                    // callers can tell a masked default from a real stored value.
                    return _sentries.FieldRight(_tableInfo.AutosaveId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                }
                case "indexid":
                {
                    return _sentries.FieldRight(_tableInfo.IndexId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                }
                case "contenttype":
                {
                    return _sentries.FieldRight(_tableInfo.ContentType).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                }
                case "createdat":
                {
                    return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                }
                case "data":
                {
                    return _sentries.FieldRight(_tableInfo.Data).CanDo(ZenreTix.CRM.Security.EFieldRight.Read);
                }
            }
        }
        // Fields from other tables and unknown names both count as unknown here, without throwing.
        return false;
    }

    #endregion

    ///<summary/>
    protected int _persistedIndexId = -1;
    ///<summary/>
    protected DateTime _persistedCreatedAt = DateTime.MinValue;
    ///<summary/>
    protected string _persistedData = string.Empty;
    ///<summary/>
    protected int _currentIndexId = -1;
    ///<summary/>
    protected DateTime _currentCreatedAt = DateTime.MinValue;
    ///<summary/>
    protected string _currentData = string.Empty;

    /// <summary/>
    protected internal AutosaveRow(AutosaveRowIdxBase? idx) : base(idx)
    {
        // A row made without an index, as CreateNew does, falls back to the shared Autosave table
        // info.
        if (idx != null)
        {
            _tableInfo = (AutosaveTableInfo)idx.TableInfo;
        }
        else
        {
            _tableInfo = global::ZenreTix.Data.TablesInfo.GetAutosaveTableInfo();
        }
    }

    /// <summary>
    /// Instantiates a new <see cref="AutosaveRow"/> row.
    /// </summary>
    /// <returns>An instance of the <see cref="AutosaveRow"/> class.</returns>
    public static AutosaveRow CreateNew()
    {
        return (AutosaveRow)global::ZenreTix.Factory.ClassFactory.Create(typeof(AutosaveRow));
    }

    /// <summary>
    /// Copies the values from the reader to the new AutosaveRow instance.
    /// Use <see cref="AutosaveRow.GetFromIdxAutosaveIdAsync"/> for retrieval that does not use if the reader.
    /// </summary>
    /// <param name="reader">An open reader.</param>
    /// <param name="tableInfo">ARI Schema information for the table.</param>
    /// <returns>An instance of the <see cref="AutosaveRow"/> class.</returns>
    public static AutosaveRow GetFromReader(global::ZenreTix.Data.SoDataReader reader, AutosaveTableInfo tableInfo)
    {
        var autosaveRow = CreateNew();

        // The next test looks to see if the PrimaryKey is null and does NOT load the row.
        if (reader[tableInfo.AutosaveId] != null)
        {
            autosaveRow.Load(reader, tableInfo);
        }

        return autosaveRow;
    }
    /// <summary>
    /// Get an instance of AutosaveRow by performing a custom search
    /// </summary>
    /// <param name="query">The query that defines the desired row.</param>
    /// <param name="cancellationToken">The <see cref="CancellationToken"/> that will be checked prior to a request and passed to an awaited task being canceled.</param>
    /// <returns>A class representing the result of a database query.</returns>
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<AutosaveRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
    {
        return await query.ToAutosaveRowAsync(cancellationToken);
    }

    /// <summary>
    /// Gets an Autosave by the supplied AutosaveId
    /// </summary>
    /// <param name="autosaveId">The unique id used to locate the autosave to load.</param>
    /// <param name="cancellationToken">The <see cref="CancellationToken"/> that will be checked prior to a request and passed to an awaited task being canceled.</param>
    /// <returns>A class representing the result of a database query.</returns>
    public static async Task<AutosaveRow?> GetFromIdxAutosaveIdAsync(int autosaveId, CancellationToken cancellationToken = default(CancellationToken))
    {
        var idx = new IdxAutosaveId(autosaveId);
        return await idx.ToAutosaveRowAsync(cancellationToken);
    }

    #region Property Accessors
    /// <inheritdoc />
    public override global::ZenreTix.Data.SQL.TableInfo TableInfo
    {
        get { return _tableInfo;}
    }

    ///<summary>
    /// This returns the AutosaveTableInfo.
    ///</summary>
    public AutosaveTableInfo AutosaveTableInfo
    {
        get { return _tableInfo; }
    }

    #endregion

    #region Defaults
    /// <inheritdoc />
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
    {
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    #endregion

    #region ToString
    /// <inheritdoc />
    public override string ToString()
    {
        var result = "Autosave ";

        if (IsNew)
        {
            result += "[New] ";
        }
        if (IsDirty)
        {
            result += "[Dirty] ";
        }
        result = result + "(" + AutosaveId + ") ";
        if (_currentData != string.Empty)
        {
            result = result + _currentData + ", ";
        }
        return result;
    }
    #endregion

    #region Primary Key

    /// <inheritdoc />
    protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
    {
        // The current key is used because after an insert SetPrimaryKey sets it before
        // OnSavedAsync copies it to the persisted key.
        get { return S.Parameter(Convert.ToInt32(_currentAutosaveId)); }
    }

    /// <inheritdoc />
    protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
    {
        get { return _tableInfo.AutosaveId; }
    }
    #endregion

    #region IsNew, IsDirty, Reset, Values

    ///<summary/>
    public override bool IsNew
    {
        get
        {
            // A persisted key of 0 is the only test for newness, so a stored record with id 0
            // would be treated as new.
            return _persistedAutosaveId == 0;
        }
    }

    /// <inheritdoc />
    public override void SetRowAsNew()
    {
        // The persisted key becomes 0 so IsNew is true, and the current key becomes -1 so the two
        // differ and IsDirty stays true until the row is saved.
        _persistedAutosaveId = 0;
        _currentAutosaveId = -1;
    }

    /// <inheritdoc />
    public override bool IsDirty
    {
        get
        {
            // Every field is compared, the key included, so a new row whose current key differs
            // from 0 counts as dirty even before any value is set.
            return (_currentAutosaveId != _persistedAutosaveId)
            || (_currentIndexId != _persistedIndexId)
            || (_currentContentType != _persistedContentType)
            || (_currentCreatedAt != _persistedCreatedAt)
            || (_currentData != _persistedData)
            ;

        }
    }

    /// <inheritdoc />
    protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            var fields = new global::ZenreTix.Data.SQL.ArgumentParameterCollection();

            // An insert sends every column, so defaults such as IndexId -1 and an empty Data are
            // written explicitly.
            if (IsNew)
            {
                // Always specified for insert
                fields[_tableInfo.AutosaveId] = S.Parameter(_currentAutosaveId);

                fields[_tableInfo.IndexId] = S.Parameter(_currentIndexId);
                fields[_tableInfo.ContentType] = S.Parameter(_currentContentType);
                fields[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
                fields[_tableInfo.Data] = S.Parameter(_currentData);
            }
            else
            {
                // Should not change, set anyways in case exception needed.
                if (_currentAutosaveId != _persistedAutosaveId)
                {
                    throw new global::ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. Autosave.AutosaveId) should be the same for an SQL UPDATE command!", true);
                }

                // Only changed items for Update
                if (_currentIndexId != _persistedIndexId)
                {
                    fields[_tableInfo.IndexId] = S.Parameter(_currentIndexId);
                }
                if (_currentContentType != _persistedContentType)
                {
                    fields[_tableInfo.ContentType] = S.Parameter(_currentContentType);
                }
                if (_currentCreatedAt != _persistedCreatedAt)
                {
                    fields[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
                }
                if (_currentData != _persistedData)
                {
                    fields[_tableInfo.Data] = S.Parameter(_currentData);
                }
            }

            return fields;
        }
    }
    #endregion

    #region Properties

    /// <summary>
    /// Gets the AutosaveId of the Autosave object.
    /// </summary>
    /// <value>The AutosaveId of the Autosave object.</value>
    public virtual int AutosaveId {
        get
        {
            return _currentAutosaveId;
        }
    }


    /// <summary>
    /// Gets or sets the IndexId of the Autosave object.
    /// </summary>
    /// <value>The IndexId of the Autosave object.</value>
    public virtual int IndexId {
        get
        {
            return _currentIndexId;
        }
        set
        {
            // Assigning the current value is skipped; dirtiness comes from comparing with the
            // persisted copy, not from the setter.
            if ( _currentIndexId != value )
            {
                _currentIndexId = value;
            }
        }
    }


    /// <summary>
    /// Gets or sets the ContentType of the Autosave object.
    /// </summary>
    /// <value>The ContentType of the Autosave object.</value>
    public virtual int ContentType {
        get
        {
            return _currentContentType;
        }
        set
        {
            if ( _currentContentType != value )
            {
                _currentContentType = value;
            }
        }
    }


    /// <summary>
    /// Gets or sets the CreatedAt of the Autosave object.
    /// </summary>
    /// <value>The CreatedAt of the Autosave object.</value>
    public virtual DateTime CreatedAt {
        get
        {
            return _currentCreatedAt;
        }
        set
        {
            if ( _currentCreatedAt != value )
            {
                _currentCreatedAt = value;
            }
        }
    }


    /// <summary>
    /// Gets or sets the Data of the Autosave object.
    /// </summary>
    /// <value>The Data of the Autosave object.</value>
    public virtual string Data {
        get
        {
            return _currentData;
        }
        set
        {
            if ( _currentData != value )
            {
                _currentData = value;
            }
        }
    }
    #endregion

    /// <summary>
    /// Reset the values to the previously persisted values.
    /// Called upon Save, i.e. after a successful Save we don't have any options to do
    /// a reset (until we change row after Save).
    /// </summary>
    protected override void Reset()
    {
        _currentAutosaveId = _persistedAutosaveId;
        _currentIndexId = _persistedIndexId;
        _currentContentType = _persistedContentType;
        _currentCreatedAt = _persistedCreatedAt;
        _currentData = _persistedData;
    }

    #region Row event handlers
    /// <inheritdoc />
    protected override void OnLoad(global::ZenreTix.Data.SoDataReader reader, global::ZenreTix.Data.SQL.TableInfo tableInfo)
    {
        _tableInfo = (AutosaveTableInfo)tableInfo;
        // Direct unboxing casts mean a DBNull or a differently typed column throws here; the
        // columns are expected to be non-null and of exactly these types.
        _persistedAutosaveId = (int)reader[_tableInfo.AutosaveId];

        _persistedIndexId = (int)reader[_tableInfo.IndexId];
        _persistedContentType = (int)reader[_tableInfo.ContentType];
        _persistedCreatedAt = (DateTime)reader[_tableInfo.CreatedAt];
        _persistedData = (string)reader[_tableInfo.Data];

        // Reset copies the persisted values into the current ones, so a freshly loaded row is
        // never dirty.
        Reset();
    }

    /// <inheritdoc />
    protected override void SetPrimaryKey(int primaryKey)
    {
        // Only the current key is set; the persisted key catches up in OnSavedAsync once the save
        // has succeeded.
        _currentAutosaveId = primaryKey;
    }

    /// <inheritdoc />
    protected override async Task OnSaveAsync(global::ZenreTix.Data.SQL.BatchSave batchSave)
    {
        // Let the base object do its work first so we can override with our stuff if need be.
        await base.OnSaveAsync(batchSave);
    }

    /// <inheritdoc />
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
        if (bSucceeded)
        {
            // After a successful insert or update the persisted copy becomes the current values,
            // which clears IsDirty and makes IsNew false once the key is non-zero. A failed save
            // leaves both copies alone so the changes can be retried.
            if (SqlType == global::ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == global::ZenreTix.Data.SQL.SqlType.IsUpdate)
            {

                // Update the persisted values with whatever we have now
                _persistedAutosaveId = _currentAutosaveId;
                _persistedIndexId = _currentIndexId;
                _persistedContentType = _currentContentType;
                _persistedCreatedAt = _currentCreatedAt;
                _persistedData = _currentData;
            }
        }

        // The base handler runs after the persisted values are updated, so anything it triggers
        // already sees the row as clean.
        await base.OnSavedAsync(bSucceeded);
    }

    #endregion

    #region Validate

    /// <inheritdoc />
    public override void Validate(RowValidator rowValidator)
    {
        // The fields are passed by ref, so the validator may correct the current values in place,
        // and any change then shows up in IsDirty.
        rowValidator.ValidateField(ref _currentAutosaveId, _tableInfo.AutosaveId);
        rowValidator.ValidateField(ref _currentIndexId, _tableInfo.IndexId);
        rowValidator.ValidateField(ref _currentContentType, _tableInfo.ContentType);
        rowValidator.ValidateField(ref _currentCreatedAt, _tableInfo.CreatedAt);
        rowValidator.ValidateField(ref _currentData, _tableInfo.Data);
    }
    #endregion
}
