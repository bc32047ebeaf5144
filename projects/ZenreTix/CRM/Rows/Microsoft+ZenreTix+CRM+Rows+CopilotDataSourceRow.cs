/*
 * Represents one record of the CopilotDataSource table as two parallel sets of field values:
 * persisted values, as last read from or saved to the database, and current values, which callers
 * edit through properties or the string indexer. A row is created empty through the class factory,
 * or from an index object whose restriction selects the record. Loading copies reader columns into
 * the persisted set, and Reset then copies them into the current set. IsNew and IsDirty compare
 * the two sets, and InnerFieldValuePairs turns them into INSERT or UPDATE parameters. A successful
 * save copies the current set back to the persisted set, and reads of persisted values are
 * filtered by the per-field read rights in _sentries.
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

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row for one CopilotDataSource record; edits touch only the _current fields until a
    /// successful save promotes them to the _persisted fields.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CopilotDataSourceRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used to resolve every field below. It comes from the index passed to the
        /// constructor, or from the shared table info when there is none. OnLoad replaces it with
        /// the table info the reader was read with.
        /// </summary>
        private CopilotDataSourceTableInfo _tableInfo;
        /// <summary>
        /// Persisted set: values as last loaded or saved. A persisted id of 0 is what IsNew treats
        /// as "not stored yet".
        /// </summary>
        protected int _persistedCopilotDataSourceId;
        protected CopilotDataSourceType _persistedCopilotDataSourceType;
        protected string _persistedName = string.Empty;
        protected string _persistedDescription = string.Empty;
        protected int _persistedCopilotId;
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        /// <summary>
        /// Current set: editable values. IsDirty compares them field by field with the persisted
        /// set, and InnerFieldValuePairs uses them to build SQL parameters.
        /// </summary>
        protected int _currentCopilotDataSourceId;
        protected CopilotDataSourceType _currentCopilotDataSourceType;
        protected string _currentName = string.Empty;
        protected string _currentDescription = string.Empty;
        protected int _currentCopilotId;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        /// <summary>
        /// The index that will load the row supplies its table info. A null index falls back to the
        /// table info returned by TablesInfo.
        /// </summary>
        protected internal CopilotDataSourceRow(CopilotDataSourceRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetCopilotDataSourceTableInfo();
            }

        }

        /// <summary>
        /// Field names are lower-cased and stripped of underscores before matching, so
        /// "Copilot_Data_Source_Id" and "copilotdatasourceid" reach the same property. Any other
        /// name throws ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "copilotdatasourceid":
                        return CopilotDataSourceId;
                    case "copilotdatasourcetype":
                        return CopilotDataSourceType;
                    case "name":
                        return Name;
                    case "description":
                        return Description;
                    case "copilotid":
                        return CopilotId;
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
            // Writes go through InternalSetValue, so assigning the primary key by name throws
            // there.
            set {
                InternalSetValue(fieldName, value);
            }
        }

        /// <summary>
        /// Values are unboxed with direct casts, so the boxed object must have the field's exact
        /// type. An int boxed for UpdatedCount throws InvalidCastException, and a null for any
        /// non-string field throws NullReferenceException. Null is accepted for Name and
        /// Description.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "copilotdatasourceid":
                    // The primary key cannot be written by name. Only SetPrimaryKey, SetRowAsNew,
                    // OnLoad and IdxCopilotDataSourceId.UpdateRow change it.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "copilotdatasourcetype":
                    CopilotDataSourceType = (CopilotDataSourceType)value;
                    break;
                case "name":
                    Name = (string)value;
                    break;
                case "description":
                    Description = (string)value;
                    break;
                case "copilotid":
                    CopilotId = (int)value;
                    break;
                case "registered":
                    Registered = (System.DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    Updated = (System.DateTime)value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount":
                    UpdatedCount = (short)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the last loaded or saved value, not the edited one, and only for fields of this
        /// row's table. A stored row requires the very same TableInfo instance, while a new row
        /// accepts any table info for the same table. Fields of other tables yield null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            bool isOwnField = (ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew);
            if (!isOwnField)
            {
                return null;
            }

            // A field the current user may not read yields its type's empty value (0, empty
            // string, MinValue, default enum) instead of an error. A hidden value is therefore
            // indistinguishable from an empty one; IsPersistedFieldValueKnown tells them apart.
            bool CanRead(FieldInfo fieldInfo) => _sentries.FieldRight(fieldInfo).CanDo(EFieldRight.Read);

            // Matches on the FieldInfo's name with the same normalisation as the indexer. The
            // right is checked against this row's own column object, not the one passed in.
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "copilotdatasourceid":
                    return CanRead(_tableInfo.CopilotDataSourceId) ? _persistedCopilotDataSourceId : 0;
                case "copilotdatasourcetype":
                    return CanRead(_tableInfo.CopilotDataSourceType) ? _persistedCopilotDataSourceType : default(CopilotDataSourceType);
                case "name":
                    return CanRead(_tableInfo.Name) ? _persistedName : string.Empty;
                case "description":
                    return CanRead(_tableInfo.Description) ? _persistedDescription : string.Empty;
                case "copilotid":
                    return CanRead(_tableInfo.CopilotId) ? _persistedCopilotId : 0;
                case "registered":
                    return CanRead(_tableInfo.Registered) ? _persistedRegistered : System.DateTime.MinValue;
                case "registeredassociateid":
                    return CanRead(_tableInfo.RegisteredAssociateId) ? _persistedRegisteredAssociateId : 0;
                case "updated":
                    return CanRead(_tableInfo.Updated) ? _persistedUpdated : System.DateTime.MinValue;
                case "updatedassociateid":
                    return CanRead(_tableInfo.UpdatedAssociateId) ? _persistedUpdatedAssociateId : 0;
                case "updatedcount":
                    return CanRead(_tableInfo.UpdatedCount) ? _persistedUpdatedCount : (short)0;
                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
            }
        }

        /// <summary>
        /// Uses the same ownership test as GetPersistedFieldValue. A value counts as known only
        /// when the field belongs to this table and the read right is granted. Unlike the getter,
        /// an unrecognised name returns false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            bool isOwnField = (ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew);
            if (!isOwnField)
            {
                return false;
            }

            // Maps the incoming field to this row's own column object, so the rights lookup always
            // uses _tableInfo's instances.
            FieldInfo knownField;
            switch (field.Name.ToLowerInvariant().Replace("_", ""))
            {
                case "copilotdatasourceid":
                    knownField = _tableInfo.CopilotDataSourceId;
                    break;
                case "copilotdatasourcetype":
                    knownField = _tableInfo.CopilotDataSourceType;
                    break;
                case "name":
                    knownField = _tableInfo.Name;
                    break;
                case "description":
                    knownField = _tableInfo.Description;
                    break;
                case "copilotid":
                    knownField = _tableInfo.CopilotId;
                    break;
                case "registered":
                    knownField = _tableInfo.Registered;
                    break;
                case "registeredassociateid":
                    knownField = _tableInfo.RegisteredAssociateId;
                    break;
                case "updated":
                    knownField = _tableInfo.Updated;
                    break;
                case "updatedassociateid":
                    knownField = _tableInfo.UpdatedAssociateId;
                    break;
                case "updatedcount":
                    knownField = _tableInfo.UpdatedCount;
                    break;
                default:
                    return false;
            }

            return _sentries.FieldRight(knownField).CanDo(EFieldRight.Read);
        }

        /// <summary>
        /// Builds an unloaded row through the class factory, so a registered subclass can be
        /// returned in its place. Its persisted id is 0, so it counts as new.
        /// </summary>
        public static CopilotDataSourceRow CreateNew()
        {
            return (CopilotDataSourceRow)ClassFactory.Create(typeof(CopilotDataSourceRow));
        }

        /// <summary>
        /// If the id column in the reader is null, the row stays empty and new. Otherwise Load
        /// reads the columns through the supplied table info.
        /// </summary>
        public static CopilotDataSourceRow GetFromReader(SoDataReader reader, CopilotDataSourceTableInfo tableInfo)
        {
            var row = CopilotDataSourceRow.CreateNew();
            if (reader[tableInfo.CopilotDataSourceId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Creates a row bound to the search and loads it with the search's restriction and
        /// ordering.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<CopilotDataSourceRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToCopilotDataSourceRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the id in an IdxCopilotDataSourceId, whose restriction is an equality test on the
        /// id column, and loads through it.
        /// </summary>
        public static async Task<CopilotDataSourceRow> GetFromIdxCopilotDataSourceIdAsync(int copilotDataSourceId, CancellationToken cancellationToken = default(CancellationToken))
        {
            var query = new IdxCopilotDataSourceId(copilotDataSourceId);
            return await query.ToCopilotDataSourceRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo
        {
            get {
                return _tableInfo;
            }
        }

        public CopilotDataSourceTableInfo CopilotDataSourceTableInfo {
            get {
                return _tableInfo;
            }
        }

      /// <summary>
      /// Defaulting is delegated entirely to RowDefaulter, with the given strategy deciding which
      /// values are filled.
      /// </summary>
      public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
      {
          await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
      }

        /// <summary>
        /// Builds a short diagnostic label from current values. Example: a fresh row whose Name was
        /// set to "Docs" and whose Description is empty gives "CopilotDataSource [New] [Dirty] (0)
        /// Docs, ". The trailing separator is kept, and empty strings are skipped.
        /// </summary>
        public override string ToString()
        {
            string result = "CopilotDataSource ";

            if (this.IsNew)
                result += "[New] ";

            if (this.IsDirty)
                result += "[Dirty] ";

            result += "(" + this.CopilotDataSourceId + ") ";

            if (_currentName != string.Empty)
                result = result + _currentName + ", ";

            if (_currentDescription != string.Empty)
                result = result + _currentDescription + ", ";

            return result;
        }

        /// <summary>
        /// Uses the current id, not the persisted one, as the key parameter. InnerFieldValuePairs
        /// refuses an update where the two differ.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get {
                return S.Parameter(System.Convert.ToInt32(_currentCopilotDataSourceId));
            }
        }

        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get {
                return _tableInfo.CopilotDataSourceId;
            }
        }

        /// <summary>
        /// Only the persisted id is consulted. An id assigned by SetPrimaryKey before a save does
        /// not make the row count as stored until OnSavedAsync copies it across.
        /// </summary>
        public override bool IsNew
        {
            get {
                return _persistedCopilotDataSourceId == 0;
            }
        }

        /// <summary>
        /// A persisted id of 0 makes IsNew true, and a current id of -1 differs from it. IsDirty is
        /// therefore true even if no other field changed, and the INSERT parameters carry -1 for
        /// the id unless SetPrimaryKey changes it first.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedCopilotDataSourceId = 0;
            _currentCopilotDataSourceId = -1;
        }

        /// <summary>
        /// Any difference in any of the ten fields marks the row dirty. Strings compare by value,
        /// so assigning an equal string keeps the row clean; assigning null to Name against an
        /// empty persisted value makes it dirty.
        /// </summary>
        public override bool IsDirty
        {
            get {
                return _currentCopilotDataSourceId != _persistedCopilotDataSourceId || _currentCopilotDataSourceType != _persistedCopilotDataSourceType || _currentName != _persistedName || _currentDescription != _persistedDescription || _currentCopilotId != _persistedCopilotId || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || !(_currentUpdatedCount == _persistedUpdatedCount);
            }
        }

        /// <summary>
        /// A new row sends every column, including the id. A stored row sends only the columns
        /// whose current value differs from the persisted one, so an unchanged stored row yields an
        /// empty collection.
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
        {
            get {
                ArgumentParameterCollection result = new ArgumentParameterCollection();

                if (this.IsNew)
                {
                    result[_tableInfo.CopilotDataSourceId] = S.Parameter(_currentCopilotDataSourceId);
                    // The enum is converted to short, matching the (short) cast OnLoad uses when
                    // reading the column back.
                    result[_tableInfo.CopilotDataSourceType] = S.Parameter((short)_currentCopilotDataSourceType, true);

                    result[_tableInfo.Name] = S.Parameter(_currentName);
                    result[_tableInfo.Description] = S.Parameter(_currentDescription);
                    result[_tableInfo.CopilotId] = S.Parameter(_currentCopilotId);
                    result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // The row is addressed by its id, which must not change in an UPDATE. A
                    // differing current id throws SoIllegalOperationException before any parameter
                    // is added.
                    if (_currentCopilotDataSourceId != _persistedCopilotDataSourceId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. CopilotDataSource.CopilotDataSourceId) should be the same for an SQL UPDATE command!", true);
                    }

                    // Example: if only Name changed from "A" to "B", the collection holds just the
                    // Name parameter, and every other column is left as stored.
                    if (_currentCopilotDataSourceType != _persistedCopilotDataSourceType)
                    {
                        result[_tableInfo.CopilotDataSourceType] = S.Parameter((short)_currentCopilotDataSourceType, true);
                    }

                    if (_currentName != _persistedName)
                    {
                        result[_tableInfo.Name] = S.Parameter(_currentName);
                    }

                    if (_currentDescription != _persistedDescription)
                    {
                        result[_tableInfo.Description] = S.Parameter(_currentDescription);
                    }

                    if (_currentCopilotId != _persistedCopilotId)
                    {
                        result[_tableInfo.CopilotId] = S.Parameter(_currentCopilotId);
                    }

                    if (_currentRegistered != _persistedRegistered)
                    {
                        result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }

                    if (_currentUpdated != _persistedUpdated)
                    {
                        result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }

                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Read-only here; the id changes only through SetPrimaryKey, SetRowAsNew, loading or an id
        /// index.
        /// </summary>
        public virtual int CopilotDataSourceId
        {
            get {
                return _currentCopilotDataSourceId;
            }
        }

        public virtual CopilotDataSourceType CopilotDataSourceType
        {
            get {
                return _currentCopilotDataSourceType;
            }
            // The setters only assign on change and raise no notification. Dirtiness is computed
            // on demand by IsDirty rather than tracked here.
            set {
                if (_currentCopilotDataSourceType != value)
                {
                    _currentCopilotDataSourceType = value;
                }
            }
        }

        public virtual string Name
        {
            get {
                return _currentName;
            }
            set {
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        public virtual string Description
        {
            get {
                return _currentDescription;
            }
            set {
                if (_currentDescription != value)
                {
                    _currentDescription = value;
                }
            }
        }

        public virtual int CopilotId
        {
            get {
                return _currentCopilotId;
            }
            set {
                if (_currentCopilotId != value)
                {
                    _currentCopilotId = value;
                }
            }
        }

        public virtual System.DateTime Registered
        {
            get {
                return _currentRegistered;
            }
            // DateTime equality compares ticks only, so a value that differs only in Kind is
            // neither stored nor seen as a change by IsDirty.
            set {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        public virtual int RegisteredAssociateId
        {
            get {
                return _currentRegisteredAssociateId;
            }
            set {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual System.DateTime Updated
        {
            get {
                return _currentUpdated;
            }
            set {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId
        {
            get {
                return _currentUpdatedAssociateId;
            }
            set {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Stored as short to match the column, which OnLoad reads and InnerFieldValuePairs writes
        /// as short.
        /// </summary>
        public virtual short UpdatedCount
        {
            get {
                return _currentUpdatedCount;
            }
            set {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Discards edits by copying every persisted value into the current set. OnLoad relies on
        /// this to leave a freshly read row clean.
        /// </summary>
        protected override void Reset()
        {
            _currentCopilotDataSourceId = _persistedCopilotDataSourceId;
            _currentCopilotDataSourceType = _persistedCopilotDataSourceType;
            _currentName = _persistedName;
            _currentDescription = _persistedDescription;
            _currentCopilotId = _persistedCopilotId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// The casts are exact, so the reader must return int, short, string and DateTime objects
        /// for these columns. A null is tolerated only for Name and Description; in any other
        /// column it makes the cast throw.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The caller's table info is adopted, so the instance check in GetPersistedFieldValue
            // afterwards compares against this object.
            _tableInfo = (CopilotDataSourceTableInfo)tableInfo;
            _persistedCopilotDataSourceId = (int)reader[_tableInfo.CopilotDataSourceId];
            // The column is read as a boxed short and then converted to the enum. Unboxing
            // straight to the enum would need the reader to return the enum's own type.
            _persistedCopilotDataSourceType = (CopilotDataSourceType)(short)reader[_tableInfo.CopilotDataSourceType];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedDescription = (string)reader[_tableInfo.Description];
            _persistedCopilotId = (int)reader[_tableInfo.CopilotId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            Reset();
        }

        /// <summary>
        /// Changes only the current id. The persisted id catches up in OnSavedAsync after a
        /// successful insert, which then makes IsNew false.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentCopilotDataSourceId = primaryKey;
        }

        /// <summary>
        /// Adds no row-specific work; saving is handled entirely by the base class.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, the current values become the persisted ones, so
        /// IsDirty turns false and a nonzero id makes IsNew false. Failed saves and other SQL types
        /// leave both sets untouched. The base call runs after the copy, so it already sees the row
        /// as clean.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    _persistedCopilotDataSourceId = _currentCopilotDataSourceId;
                    _persistedCopilotDataSourceType = _currentCopilotDataSourceType;
                    _persistedName = _currentName;
                    _persistedDescription = _currentDescription;
                    _persistedCopilotId = _currentCopilotId;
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
        /// Each current field is passed by reference, so the validator can replace a value in place
        /// without going through the property setters.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentCopilotDataSourceId, _tableInfo.CopilotDataSourceId);
            rowValidator.ValidateField(ref _currentCopilotDataSourceType, _tableInfo.CopilotDataSourceType);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentCopilotId, _tableInfo.CopilotId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync; it creates a row bound to the
        /// search and loads it.
        /// </summary>
        public static CopilotDataSourceRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToCopilotDataSourceRow();
        }


        /// <summary>
        /// Base for queries over this table, always bound to the shared table info. The implicit
        /// conversions mean that assigning an index to a CopilotDataSourceRow or
        /// CopilotDataSourceRows variable runs the query synchronously.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class CopilotDataSourceRowIdxBase: IdxBase<CopilotDataSourceTableInfo>
        {
            /// <summary>
            /// Converting a null index throws NullReferenceException, because the conversion calls
            /// a method on it.
            /// </summary>
            public static implicit operator CopilotDataSourceRow(CopilotDataSourceRowIdxBase pThis)
            {
                return pThis.ToCopilotDataSourceRow();
            }

            public static implicit operator CopilotDataSourceRows(CopilotDataSourceRowIdxBase pThis)
            {
                return pThis.ToCopilotDataSourceRows();
            }

            protected CopilotDataSourceRowIdxBase() : base(TablesInfo.GetCopilotDataSourceTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public CopilotDataSourceTableInfo CopilotDataSourceTableInfo {
                get {
                    return TableInfo;
                }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CopilotDataSourceRow> ToCopilotDataSourceRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToCopilotDataSourceRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CopilotDataSourceRow> ToCopilotDataSourceRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The index itself is passed to the row's constructor, so the row takes the
                // index's table info. A null handler means the load runs without one.
                var row = (CopilotDataSourceRow)ClassFactory.Create(typeof(CopilotDataSourceRow), new object[]{this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CopilotDataSourceRows> ToCopilotDataSourceRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToCopilotDataSourceRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<CopilotDataSourceRows> ToCopilotDataSourceRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection is built around this index and then loaded, optionally with a
                // handler factory for the loaded rows.
                var rows = new CopilotDataSourceRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public CopilotDataSourceRow ToCopilotDataSourceRow()
            {
                return ToCopilotDataSourceRow((ITableRowLoadHandler)null);
            }

            public CopilotDataSourceRow ToCopilotDataSourceRow(ITableRowLoadHandler handler)
            {
                // Same construction as the asynchronous overload, but loaded with the blocking
                // RowLoad.
                var row = (CopilotDataSourceRow)ClassFactory.Create(typeof(CopilotDataSourceRow), new object[]{this});
                row.RowLoad(handler);
                return row;
            }

            public CopilotDataSourceRows ToCopilotDataSourceRows()
            {
                return ToCopilotDataSourceRows((ITableRowLoadHandlerFactory)null);
            }

            public CopilotDataSourceRows ToCopilotDataSourceRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new CopilotDataSourceRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class CopilotDataSourceRowIdx: CopilotDataSourceRowIdxBase
        {
            protected CopilotDataSourceRowIdx()
            {
            }
        }

        /// <summary>
        /// Selects a single record by its id using a parameterised equality restriction.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxCopilotDataSourceId: CopilotDataSourceRowIdx
        {
            private int _copilotDataSourceId;

            public IdxCopilotDataSourceId(int copilotDataSourceId)
            {
                _copilotDataSourceId = copilotDataSourceId;
            }

            /// <summary>
            /// Being nested in the row class, this index can write the protected current id
            /// directly, putting the requested id into the row without going through SetPrimaryKey.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                CopilotDataSourceRow row = (CopilotDataSourceRow)baseRow;
                row._currentCopilotDataSourceId = _copilotDataSourceId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get {
                    return TableInfo.CopilotDataSourceId.Equal(ZenreTix.Data.S.Parameter(_copilotDataSourceId));
                }
            }
        }

        /// <summary>
        /// Free-form query over the table. The restriction starts as null, the ordering starts as
        /// the object from PrivateSelect.CreateOrderBy, and UpdateRow leaves the row unchanged.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CopilotDataSourceRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get {
                    return this._restriction;
                }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get {
                    return this._orderBy;
                }
            }

            /// <summary>
            /// Assigning this replaces any restriction built up by RestrictionAnd or RestrictionOr.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                set {
                    _restriction = value;
                }
                get {
                    return _restriction;
                }
            }
            /// <summary>
            /// Only a getter is exposed, so ordering is configured by changing the returned object
            /// rather than by replacing it.
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get {
                    return _orderBy;
                }
            }
            /// <summary>
            /// The first call just stores the restriction, and later calls combine from the left.
            /// Example: RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) yields (a Or b) And
            /// c.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Same accumulation as RestrictionAnd, combining with Or instead.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

    /// <summary>
    /// Plain field bag for the same ten columns with the same defaults (empty strings, MinValue
    /// dates). It has no change tracking, no rights checks and no link to a table info.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CopilotDataSourceRecordData
    {
        public int CopilotDataSourceId;
        public CopilotDataSourceType CopilotDataSourceType;
        public string Name = string.Empty;
        public string Description = string.Empty;
        public int CopilotId;
        public System.DateTime Registered = System.DateTime.MinValue;
        public int RegisteredAssociateId;
        public System.DateTime Updated = System.DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
