using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System.Data.SqlTypes;
using System.Runtime.CompilerServices;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Collections;
using ZenreTix.CRM.Accelerators;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Concurrency;
using Newtonsoft.Json;
using System.Text.Json.Serialization;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Base class for CountryHeadingLink records.
/// </summary>
[ExcludeFromCodeCoverage]
public partial class CountryHeadingLinkRow : TableRowBase
{
    /// <summary>
    /// Access to the strongly typed columns fields.
    /// </summary>
    private CountryHeadingLinkTableInfo _tableInfo;

    /// <summary>
    /// The persisted Countryheadinglink_id value.
    /// </summary>
    protected Int32 _persistedCountryheadinglinkId;

    /// <summary>
    /// The persisted Country_id value.
    /// </summary>
    protected Int32 _persistedCountryId;

    /// <summary>
    /// The persisted Heading_id value.
    /// </summary>
    protected Int32 _persistedHeadingId;

    /// <summary>
    /// The persisted Registered value.
    /// </summary>
    protected DateTime _persistedRegistered = DateTime.MinValue;

    /// <summary>
    /// The persisted Registered_associate_id value.
    /// </summary>
    protected Int32 _persistedRegisteredAssociateId;

    /// <summary>
    /// The persisted Updated value.
    /// </summary>
    protected DateTime _persistedUpdated = DateTime.MinValue;

    /// <summary>
    /// The persisted Updated_associate_id value.
    /// </summary>
    protected Int32 _persistedUpdatedAssociateId;

    /// <summary>
    /// The persisted Updated_count value.
    /// </summary>
    protected Int16 _persistedUpdatedCount;

    /// <summary>
    /// The current Countryheadinglink_id value.
    /// </summary>
    protected Int32 _currentCountryheadinglinkId;

    /// <summary>
    /// The current Country_id value.
    /// </summary>
    protected Int32 _currentCountryId;

    /// <summary>
    /// The current Heading_id value.
    /// </summary>
    protected Int32 _currentHeadingId;

    /// <summary>
    /// The current Registered value.
    /// </summary>
    protected DateTime _currentRegistered = DateTime.MinValue;

    /// <summary>
    /// The current Registered_associate_id value.
    /// </summary>
    protected Int32 _currentRegisteredAssociateId;

    /// <summary>
    /// The current Updated value.
    /// </summary>
    protected DateTime _currentUpdated = DateTime.MinValue;

    /// <summary>
    /// The current Updated_associate_id value.
    /// </summary>
    protected Int32 _currentUpdatedAssociateId;

    /// <summary>
    /// The current Updated_count value.
    /// </summary>
    protected Int16 _currentUpdatedCount;

    public override object this[string fieldName] 
    {
        get
        {
            // Names are matched after lowercasing and dropping underscores, so "Country_id",
            // "COUNTRYID" and "countryId" all reach the same column.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "countryheadinglinkid":
                    return CountryheadinglinkId;

                case "countryid":
                    return CountryId;

                case "headingid":
                    return HeadingId;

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
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        set
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "countryheadinglinkid":
                    // The primary key can be set only through SetPrimaryKey, the index's UpdateRow
                    // or loading from the database, never by field name.
                    throw new SoException("It is not possible assign a value to the primary key.", true);

                case "countryid":
                    // The value is unboxed with a direct cast, so it must already be a boxed
                    // Int32; a boxed long or short throws InvalidCastException.
                    CountryId = (Int32)value;
                    break;

                case "headingid":
                    HeadingId = (Int32)value;
                    break;

                case "registered":
                    Registered = (DateTime)value;
                    break;

                case "registeredassociateid":
                    RegisteredAssociateId = (Int32)value;
                    break;

                case "updated":
                    Updated = (DateTime)value;
                    break;

                case "updatedassociateid":
                    UpdatedAssociateId = (Int32)value;
                    break;

                case "updatedcount":
			        // The value must be a boxed Int16; an int literal such as 5 boxes as Int32 and
			        // fails this cast.
			        UpdatedCount = (Int16)value;
                    break;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
    }

    /// <summary>
    /// Mirrors the indexer setter, including the refusal to set the primary key by name.
    /// </summary>
    protected override void InternalSetValue(string fieldName, object value)
    {
        switch (fieldName.ToLowerInvariant().Replace("_", ""))
        {
            case "countryheadinglinkid":
                throw new SoException("It is not possible assign a value to the primary key.", true);

            case "countryid":
                CountryId = (Int32)value;
                break;

            case "headingid":
                HeadingId = (Int32)value;
                break;

            case "registered":
                Registered = (DateTime)value;
                break;

            case "registeredassociateid":
                RegisteredAssociateId = (Int32)value;
                break;

            case "updated":
                Updated = (DateTime)value;
                break;

            case "updatedassociateid":
                UpdatedAssociateId = (Int32)value;
                break;

            case "updatedcount":
			    UpdatedCount = (Int16)value;
                break;

            default:
                throw new ArgumentException("Unknown field: " + fieldName);
        }
    }
    
    /// <summary>
    /// Gets the persisted value for a partiqular field.
    /// </summary>
    /// <param name="field">
    /// The field to get the persisted value for.
    /// </param>
    /// <seealso cref="ISoRow.ObtainValue(string)"/>
    /// <seealso cref="IsPersistedFieldValueKnown"/>
    /// <returns>
    /// The persisted field value.
    /// </returns>
    public override object GetPersistedFieldValue(FieldInfo field)
    {
        // A loaded row answers only for fields of its exact metatable instance, while a new row
        // accepts any metatable for the same table; any other field gives null.
        if ((field.Parent == TableInfo && !IsNew) ||
            (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "countryheadinglinkid":
                    // Without read rights the field reports the type's default (0,
                    // DateTime.MinValue or Int16 0) in place of the stored value, so the caller
                    // cannot tell a hidden value from a real zero.
                    return _sentries.FieldRight(_tableInfo.CountryheadinglinkId).CanDo(EFieldRight.Read) ? _persistedCountryheadinglinkId : 0;

                case "countryid":
                    return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read) ? _persistedCountryId : 0;

                case "headingid":
                    return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;

                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;

                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;

                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;

                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;

                case "updatedcount":
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (Int16)0;

                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
            }
        }
        
        return null;
    }

    /// <summary>
    /// Checks to see if persisted value for a particular field is known.
    /// </summary>
    /// <param name="field">
    /// The field to get the persisted value for.
    /// </param>
    /// <seealso cref="ISoRow.ObtainValue(string)"/>
    /// <seealso cref="GetPersistedFieldValue"/>
    /// <returns>
    /// <c>True</c> if the field's persisted value is known <c>false</c> otherwise.
    /// </returns>
    public override bool IsPersistedFieldValueKnown(FieldInfo field)
    {
        // Uses the same table test as GetPersistedFieldValue; a field name not in the switch falls
        // through to false here rather than throwing.
        if ((field.Parent == TableInfo && !IsNew) ||
            (field.Parent.IsSameTable(TableInfo) && IsNew))
        {
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "countryheadinglinkid":
                    return _sentries.FieldRight(_tableInfo.CountryheadinglinkId).CanDo(EFieldRight.Read);

                case "countryid":
                    return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read);

                case "headingid":
                    return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);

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
            }
        }
         
        return false;
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CountryHeadingLinkRow"/> class.
    /// </summary>
    /// <param name="idx">
    /// Used to indentify the row and provide context (retrieval options).
    /// </param>
    protected internal CountryHeadingLinkRow(CountryHeadingLinkRowIdxBase idx) : base(idx)
    {
        // With no index, for example through CreateNew, the shared metatable is used; with an
        // index, the row uses that index's metatable so restrictions and loaded columns refer to
        // the same table.
        if (idx != null)
        {
            _tableInfo = idx.TableInfo;
        } 
        else
        {
            _tableInfo = TablesInfo.GetCountryHeadingLinkTableInfo();
        }
    }

    public static CountryHeadingLinkRow CreateNew()
    {
        return (CountryHeadingLinkRow)ClassFactory.Create(typeof(CountryHeadingLinkRow));
    }
    
	/// <summary>
	/// Creates a CountryHeadingLink-object based on the information in the SoDataReader-object.
	/// </summary>
	/// <param name="reader">
	/// The reader to get the data from.
	/// </param>
    /// <param name="tableInfo">
    /// The metatable information to map.
    /// </param>
    /// <returns>
    /// A CountryHeadingLinkBase row.
    /// </returns>
    public static CountryHeadingLinkRow GetFromReader(SoDataReader reader, CountryHeadingLinkTableInfo tableInfo)
    {
        CountryHeadingLinkRow row = (CountryHeadingLinkRow)CreateNew();
        // When the key column is null, such as an unmatched outer join, the row is returned
        // unloaded and therefore new.
        if (reader[tableInfo.CountryheadinglinkId] != null)
        {
            row.Load(reader, tableInfo);
        }

        return row;
    }
        
    [CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<CountryHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToCountryHeadingLinkRowAsync(cancellationToken);
    }
        
    public static async Task<CountryHeadingLinkRow> GetFromIdxCountryheadinglinkIdAsync(int countryheadinglinkId, CancellationToken cancellationToken = default)
    {
        IdxCountryheadinglinkId row = new IdxCountryheadinglinkId(countryheadinglinkId);
        return await row.ToCountryHeadingLinkRowAsync(cancellationToken);
    }
        
    /// <summary>
    /// Gets the metatable the row refers to.
    /// </summary>
    public override TableInfo TableInfo
    {
        get { return _tableInfo; }
    }

    /// <summary>
    /// Gets the metatable the row refers to.
    /// </summary>
    public CountryHeadingLinkTableInfo CountryHeadingLinkTableInfo
    {
        get { return _tableInfo; }
    }

    /// <summary>
    /// Sets the default values for the row.
    /// </summary>
    /// <param name="strategy">Default strategy.</param>
    public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
    {
        await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
    }

    /// <summary>
    /// Returns a string that represents the current object.
    /// </summary>
    /// <returns>
    /// A string that represents the current object.
    /// </returns>
    public override string ToString()
    {
        string result = "CountryHeadingLink ";
        if (IsNew)
        {
            result += "[New] ";
        }

        if (IsDirty)
        {
            result += "[Dirty] ";
        }
            
        result += "(" + CountryheadinglinkId + ") ";
        return result;
    }

    /// <summary>
    /// Retrieves the current value (or the new value if it has been changed).
    /// </summary>
    protected override Parameter InnerPrimaryKeyValue
    {
        get
        {
            // Reads the current key, not the persisted one; for a row marked by SetRowAsNew this
            // is -1 until a real key is assigned.
            return S.Parameter(Convert.ToInt32(_currentCountryheadinglinkId));
        }
    }

    /// <summary>
    /// Retrieves the metatable information.
    /// </summary>
    protected override FieldInfo InnerPrimaryKey
    {
        get
        {
            return _tableInfo.CountryheadinglinkId;
        }
    }

    /// <summary>
    /// Gets a value showing if the row is new and not yet saved.
    /// </summary>
    public override bool IsNew
    {
        get
        {
            // A persisted key of zero is the only marker of a new row, so a row loaded with key 0
            // would be treated as new and inserted again.
            return (_persistedCountryheadinglinkId == 0);
        }
    }

    /// <summary>
    /// Indicates that this row is new, regardless of its primary key value.
    /// </summary>
    /// <remarks>
    /// Used when cloning a new row.
    /// </remarks>
    public override void SetRowAsNew() 
    {
        // Clearing the persisted key makes IsNew true; setting the current key to -1 keeps it
        // different from the persisted 0, so IsDirty stays true even if no other field changed.
        _persistedCountryheadinglinkId = 0;
        _currentCountryheadinglinkId = -1;
    }

    /// <summary>
    /// Gets a value that shows if any property has been changed within the row.
    /// </summary>
    public override bool IsDirty 
    {
        get
        {
            return (
                _currentCountryheadinglinkId != _persistedCountryheadinglinkId ||
                _currentCountryId != _persistedCountryId ||
                _currentHeadingId != _persistedHeadingId ||
                _currentRegistered != _persistedRegistered ||
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                _currentUpdated != _persistedUpdated ||
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                _currentUpdatedCount != _persistedUpdatedCount );
        }
    }

    /// <summary>
    /// Gets a SQL command that can be executed to create/update the row (depending on whether it is new or not).
    /// </summary>
    /// <exception cref="SoIllegalOperationException">
    /// If the primary key is changed for a row that is not new.
    /// </exception>
    /// <remarks>
    /// Returns null if no field has been dirtied.
    /// </remarks>
    protected override ArgumentParameterCollection InnerFieldValuePairs
    {
        get
        {
            ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
            // An insert sends every column, including unchanged defaults, while an update below
            // sends only columns whose current value differs from the persisted one.
            if (IsNew) 
            {
                fieldValuePairs[_tableInfo.CountryheadinglinkId] = S.Parameter(_currentCountryheadinglinkId);
                fieldValuePairs[_tableInfo.CountryId] = S.Parameter(_currentCountryId);
                fieldValuePairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                // Updated_count is the only parameter built with the extra true flag, both here
                // and in the update branch.
                fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
            }
            else 
            {
                // An update is addressed by the persisted key, so a changed key would target a
                // different row; the only supported way to change it is SetRowAsNew, which turns
                // the save into an insert.
                if (_currentCountryheadinglinkId != _persistedCountryheadinglinkId)
                {
                    throw new SoIllegalOperationException(
                        "The persisted and current primary key (e.g. " +
                        "CountryHeadingLink.CountryheadinglinkId) should be the same for an SQL UPDATE command!", true);
                }

                if (_currentCountryId != _persistedCountryId)
                {
                    fieldValuePairs[_tableInfo.CountryId] = S.Parameter(_currentCountryId);
                }
                if (_currentHeadingId != _persistedHeadingId)
                {
                    fieldValuePairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                }
                if (_currentRegistered != _persistedRegistered)
                {
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                }
                if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                {
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                }
                if (_currentUpdated != _persistedUpdated)
                {
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                }
                if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                {
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                }
                if (_currentUpdatedCount != _persistedUpdatedCount)
                {
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
            }

            return fieldValuePairs;
        }
    }

    /// <summary>
    /// Gets the value (read-only) of the Countryheadinglink_id column.
    /// </summary>
	/// <remarks>
	/// RW:R
	/// </remarks>
    public virtual Int32 CountryheadinglinkId
    {
        get { return _currentCountryheadinglinkId; }
    }

    /// <summary>
    /// Gets or sets the value of the Country_id column.
    /// </summary>
	/// <remarks>
	/// RW:RW
	/// </remarks>
    public virtual Int32 CountryId
    {
        get { return _currentCountryId; }
        set
        {
            // The setter stores only values that differ; dirtiness is computed by comparing with
            // the persisted value, not recorded here.
            if (_currentCountryId != value)
            {
                _currentCountryId = value;
            }
        }
    }

    /// <summary>
    /// Gets or sets the value of the Heading_id column.
    /// </summary>
	/// <remarks>
	/// RW:RW
	/// </remarks>
    public virtual Int32 HeadingId
    {
        get { return _currentHeadingId; }
        set
        {
            if (_currentHeadingId != value)
            {
                _currentHeadingId = value;
            }
        }
    }

    /// <summary>
    /// Gets or sets the value of the Registered column.
    /// </summary>
	/// <remarks>
	/// RW:RW
	/// </remarks>
    public virtual DateTime Registered
    {
        get { return _currentRegistered; }
        set
        {
            if (_currentRegistered != value)
            {
                _currentRegistered = value;
            }
        }
    }

    /// <summary>
    /// Gets or sets the value of the Registered_associate_id column.
    /// </summary>
	/// <remarks>
	/// RW:RW
	/// </remarks>
    public virtual Int32 RegisteredAssociateId
    {
        get { return _currentRegisteredAssociateId; }
        set
        {
            if (_currentRegisteredAssociateId != value)
            {
                _currentRegisteredAssociateId = value;
            }
        }
    }

    /// <summary>
    /// Gets or sets the value of the Updated column.
    /// </summary>
	/// <remarks>
	/// RW:RW
	/// </remarks>
    public virtual DateTime Updated
    {
        get { return _currentUpdated; }
        set
        {
            if (_currentUpdated != value)
            {
                _currentUpdated = value;
            }
        }
    }

    /// <summary>
    /// Gets or sets the value of the Updated_associate_id column.
    /// </summary>
	/// <remarks>
	/// RW:RW
	/// </remarks>
    public virtual Int32 UpdatedAssociateId
    {
        get { return _currentUpdatedAssociateId; }
        set
        {
            if (_currentUpdatedAssociateId != value)
            {
                _currentUpdatedAssociateId = value;
            }
        }
    }

    /// <summary>
    /// Gets or sets the value of the Updated_count column.
    /// </summary>
	/// <remarks>
	/// RW:RW
	/// </remarks>
    public virtual Int16 UpdatedCount
    {
        get { return _currentUpdatedCount; }
        set
        {
            if (_currentUpdatedCount != value)
            {
                _currentUpdatedCount = value;
            }
        }
    }
        
    /// <summary>
    /// Resets the values to the last values we got from the db.
    /// </summary>
    protected override void Reset()
    {
        // After a reset IsDirty is false; a row marked by SetRowAsNew goes back to its persisted
        // key of 0.
        _currentCountryheadinglinkId = _persistedCountryheadinglinkId;
        _currentCountryId = _persistedCountryId;
        _currentHeadingId = _persistedHeadingId;
        _currentRegistered = _persistedRegistered;
        _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
        _currentUpdated = _persistedUpdated;
        _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
        _currentUpdatedCount = _persistedUpdatedCount;
    }

    /// <summary>
    /// Populates a row from data read from the database.
    /// </summary>
    /// <remarks>
    /// Typically a <see cref="SoDataReader"/> has been executed earlier.
    /// </remarks>
    /// <param name="reader">
    /// Reader that contains the data for the row.
    /// </param>
    /// <param name="tableInfo">
    /// The metatable information to retrieve the columns.
    /// </param>
    protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
    {
        // The metatable passed in replaces the one from construction, so later field lookups and
        // the exact table test above use it.
        _tableInfo = (CountryHeadingLinkTableInfo)tableInfo;
        // Each column is unboxed directly, so a database null or a differently typed column throws
        // InvalidCastException here.
        _persistedCountryheadinglinkId = (Int32)reader[_tableInfo.CountryheadinglinkId];
        _persistedCountryId = (Int32)reader[_tableInfo.CountryId];
        _persistedHeadingId = (Int32)reader[_tableInfo.HeadingId];
        _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
        _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
        _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
        _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
        _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
        // Copying persisted into current values after loading leaves the row clean, so IsDirty is
        // false until a setter changes something.
        Reset();
    }

    /// <summary>
    /// Only the current key is set; the persisted key is set by OnSavedAsync, so the row counts as
    /// new until that save is recorded.
    /// </summary>
    protected override void SetPrimaryKey(int primaryKey)
    {
        _currentCountryheadinglinkId = primaryKey;
    }

    /// <summary>
    /// Allows the <see cref="CountryHeadingLinkRow"/> to be saved as part of a batch.
    /// </summary>
    /// <param name="batchSave">The batch in which this save should be added.</param>
    protected override async Task OnSaveAsync(BatchSave batchSave)
    {
        await base.OnSaveAsync(batchSave);
    }

    /// <summary>
    /// Sets the persisted (original) value of all fields to the current
    /// value after successful execution of the save command.
    /// </summary>
    /// <param name="bSucceeded">
    /// True if the command executed successfully, otherwise false.
    /// </param>
    protected override async Task OnSavedAsync(bool bSucceeded)
    {
        // Persisted values are copied only after a successful save whose SqlType is unset or an
        // update; on failure they keep their old values, so the row stays dirty and the same
        // values can be sent again.
        if (bSucceeded && (SqlType == default(SqlType) || SqlType == SqlType.IsUpdate))
        {
            _persistedCountryheadinglinkId = _currentCountryheadinglinkId;
            _persistedCountryId = _currentCountryId;
            _persistedHeadingId = _currentHeadingId;
            _persistedRegistered = _currentRegistered;
            _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
            _persistedUpdated = _currentUpdated;
            _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
            _persistedUpdatedCount = _currentUpdatedCount;
        }

        // The base handler runs after the persisted values are copied, so anything it does sees
        // the row as clean.
        await base.OnSavedAsync(bSucceeded);
    }

    public override void Validate(RowValidator rowValidator)
    {
        // Fields are passed by reference, so the validator may replace a current value and make
        // the row dirty.
        rowValidator.ValidateField(ref _currentCountryheadinglinkId, _tableInfo.CountryheadinglinkId);
        rowValidator.ValidateField(ref _currentCountryId, _tableInfo.CountryId);
        rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
        rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
        rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
        rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
        rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
        rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
    }

    /// <summary>
    /// CountryHeadingLink Data Index.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class CountryHeadingLinkRowIdxBase : IdxBase<CountryHeadingLinkTableInfo>
    {
        public static implicit operator CountryHeadingLinkRow(CountryHeadingLinkRowIdxBase pThis)
        {
            return pThis.ToCountryHeadingLinkRow();
        }

        public static implicit operator CountryHeadingLinkRows(CountryHeadingLinkRowIdxBase pThis)
        {
            return pThis.ToCountryHeadingLinkRows();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryHeadingLinkRowIdxBase"/> class.
        /// </summary>
        protected CountryHeadingLinkRowIdxBase() : base(TablesInfo.GetCountryHeadingLinkTableInfo())
        {
        }

        /// <summary>
        /// Returns the same metatable as the inherited TableInfo property.
        /// </summary>
        [Obsolete("Use the inherited TableInfo property instead.")]
        public CountryHeadingLinkTableInfo CountryHeadingLinkTableInfo => TableInfo;

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<CountryHeadingLinkRow> ToCountryHeadingLinkRowAsync(CancellationToken cancellationToken = default)
        {
            return await ToCountryHeadingLinkRowAsync(null, cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<CountryHeadingLinkRow> ToCountryHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
        {
            // Passing this index makes the row use the index's metatable and lets the index put
            // its key into the row through UpdateRow.
            CountryHeadingLinkRow row = (CountryHeadingLinkRow)ClassFactory.Create(
                                            typeof(CountryHeadingLinkRow),
                                            this);
            await row.RowLoadAsync(handler, cancellationToken);
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<CountryHeadingLinkRows> ToCountryHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
        {
            return await ToCountryHeadingLinkRowsAsync(null, cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public async Task<CountryHeadingLinkRows> ToCountryHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
        {
            CountryHeadingLinkRows rows = new CountryHeadingLinkRows(this);
            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
            return rows;
        }

        public CountryHeadingLinkRow ToCountryHeadingLinkRow()
        {
            return ToCountryHeadingLinkRow(null);
        }

        public CountryHeadingLinkRow ToCountryHeadingLinkRow(ITableRowLoadHandler handler)
        {
            CountryHeadingLinkRow row = (CountryHeadingLinkRow)ClassFactory.Create(
                                             typeof(CountryHeadingLinkRow),
                                             this);
            row.RowLoad(handler);
            return row;
        }

        public CountryHeadingLinkRows ToCountryHeadingLinkRows()
        {            
            return ToCountryHeadingLinkRows(null);
        }

        public CountryHeadingLinkRows ToCountryHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
        {
            CountryHeadingLinkRows rows = new CountryHeadingLinkRows(this);
            rows.RowsLoad(tableRowHandlerFactory);
            return rows;
        }
    }

    /// <summary>
    /// CountryHeadingLink Data Index.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class CountryHeadingLinkRowIdx : CountryHeadingLinkRowIdxBase
    {
    }

    /// <summary>
    /// CountryHeadingLink Data Index on Countryheadinglink_id.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IdxCountryheadinglinkId : CountryHeadingLinkRowIdx
    {
		private Int32 _countryheadinglinkId;

        public IdxCountryheadinglinkId(Int32 countryheadinglinkId)
        {
		    _countryheadinglinkId = countryheadinglinkId;
        }

        /// <summary>
        /// Updates the CountryHeadingLink row, if any, indexed by the current indexer instance.
        /// </summary>
        /// <param name="baseRow">The class instance to update.</param>
        public override void UpdateRow(TableRowBase baseRow)
        {
            CountryHeadingLinkRow row = (CountryHeadingLinkRow)baseRow;
            // Sets only the current key, so the row stays new (persisted key 0) until a load
            // supplies the persisted values.
            row._currentCountryheadinglinkId = _countryheadinglinkId;
        }
        
        /// <summary>
        /// Gets the <see cref="RestrictionBase"/> 
        /// </summary>
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                return TableInfo.CountryheadinglinkId.Equal(S.Parameter(_countryheadinglinkId));
            }
        }
    }

    /// <summary>
    /// CountryHeadingLink Custom Data Search.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : CountryHeadingLinkRowIdx
    {
		private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            // The order-by is created once and has no setter; callers add sort terms to this
            // object through the OrderBy property.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Updates the CountryHeadingLink row, if any, indexed by the current indexer instance.
        /// </summary>
        /// <param name="row">The class instance to update.</param>
        public override void UpdateRow(TableRowBase row)
        {
            // Since we don't know what our Restriction property will look like at
            // the time this instance gets created, we cannot add any 
            // default restrictions.
        }
        
        /// <summary>
        /// Gets the restriction the <see cref="CountryHeadingLinkRow"/> is using. 
        /// </summary>
        protected override Restriction InnerRestriction
        {
            get 
            {
                // Null until Restriction, RestrictionAnd or RestrictionOr is used.
                return _restriction;
            }
        }

        protected override OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        public Restriction Restriction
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

        public OrderBy OrderBy
        { 
            get
            {
                return _orderBy;
            }
        }

        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first clause is stored as it is, so the first call to RestrictionAnd or
            // RestrictionOr sets the restriction without combining it.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                // Each call wraps the previous result, so calls are grouped left to right: And(a),
                // Or(b), And(c) gives ((a OR b) AND c).
                _restriction = _restriction.And(rightHandSide);
            }
        }

        public void RestrictionOr(Restriction rightHandSide)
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
