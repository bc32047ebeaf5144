namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Rows.Handlers;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using Zomp.SyncMethodGenerator;

    /// <summary>
    /// Represents a row in the 'PasswordRules' table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PasswordRulesRow : TableRowBase
    {
        #region Fields

        /// <summary>
        /// Assigned once in the constructor and replaced by OnLoad with the table info handed to
        /// the loader, so every field lookup below resolves against the table info the row was last
        /// loaded with.
        /// </summary>
        private PasswordRulesTableInfo _tableInfo;
        /// <summary>
        /// A persisted id of zero is what IsNew tests, so a row loaded with id zero counts as new
        /// and will be written as an insert.
        /// </summary>
        protected int _persistedPasswordRulesId;
        protected int _persistedFlags;
        /// <summary>
        /// Each persisted default matches its current twin, so a freshly created row is not dirty
        /// until a value is changed. Example: both MinCharacters fields start at 8.
        /// </summary>
        protected int _persistedMinCharacters = 8;
        protected int _persistedMinNumbers;
        protected int _persistedMinLowercase = 1;
        protected int _persistedMinUppercase = 1;
        protected int _persistedMinSpecial;
        /// <summary>
        /// The current fields hold pending edits, and IsDirty and InnerFieldValuePairs compare each
        /// one against its persisted twin.
        /// </summary>
        protected int _currentPasswordRulesId;
        protected int _currentFlags;
        protected int _currentMinCharacters = 8;
        protected int _currentMinNumbers;
        protected int _currentMinLowercase = 1;
        protected int _currentMinUppercase = 1;
        protected int _currentMinSpecial;

        #endregion

        /// <summary>
        /// Gets or sets a field value with the specified name.
        /// </summary>
        /// <param name="fieldName">The name of the field</param>
        /// <returns>The field value</returns>
        /// <exception cref="ArgumentException">The field was invalid.</exception>
        public override object this[string fieldName]
        {
            get
            {
                // Lowering the name and removing underscores makes "Min_Characters",
                // "MINCHARACTERS" and "mincharacters" all resolve to the same field.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // "id" is accepted as an alias for the primary key, alongside the full column
                    // name.
                    case "id":
                    case "passwordrulesid":
                        return PasswordRulesId;
                    case "flags":
                        return Flags;
                    case "mincharacters":
                        return MinCharacters;
                    case "minnumbers":
                        return MinNumbers;
                    case "minlowercase":
                        return MinLowercase;
                    case "minuppercase":
                        return MinUppercase;
                    case "minspecial":
                        return MinSpecial;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Names are normalized the same way as in the getter, so any name that can be read
                // can also be written, except the key.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "passwordrulesid":
                        // The key is only changed through SetPrimaryKey or an idx UpdateRow, never
                        // through the indexer.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "flags":
                        // The cast is an unboxing, so a boxed long or short throws
                        // InvalidCastException instead of being converted.
                        Flags = (int)value;
                        break;
                    case "mincharacters":
                        MinCharacters = (int)value;
                        break;
                    case "minnumbers":
                        MinNumbers = (int)value;
                        break;
                    case "minlowercase":
                        MinLowercase = (int)value;
                        break;
                    case "minuppercase":
                        MinUppercase = (int)value;
                        break;
                    case "minspecial":
                        MinSpecial = (int)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Sets a field value with the specified name and handles DataChanged events.
        /// </summary>
        /// <param name="fieldName">The field name.</param>
        /// <param name="value">The field value.</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This repeats the indexer setter with the same normalization and the same refusal to
            // write the key.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "passwordrulesid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "flags":
                    Flags = (int)value;
                    break;
                case "mincharacters":
                    MinCharacters = (int)value;
                    break;
                case "minnumbers":
                    MinNumbers = (int)value;
                    break;
                case "minlowercase":
                    MinLowercase = (int)value;
                    break;
                case "minuppercase":
                    MinUppercase = (int)value;
                    break;
                case "minspecial":
                    MinSpecial = (int)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Get the persisted (i.e. the value of the field in the database) for the field specified by field (if read permission allows).
        /// If the field is not part of the row the results are unpredictable.
        /// </summary>
        /// <param name="field">The field to get the value for.</param>
        /// <returns>The field value or null if the current user don't have read permission to the field.</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row accepts only fields from the same TableInfo instance, while a new row
            // accepts any table info that IsSameTable reports as the same table. Any other field
            // gets null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Only "id" matches the key here, unlike the indexer, so a FieldInfo whose name is
                // "passwordrulesid" falls through to the ArgumentException.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // When read rights are missing, each case returns that column's default
                        // rather than null, so callers cannot tell a hidden value from a stored
                        // default.
                        return _sentries.FieldRight(_tableInfo.PasswordRulesId).CanDo(EFieldRight.Read) ? _persistedPasswordRulesId : 0;
                    case "flags":
                        return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read) ? _persistedFlags : 0;
                    case "mincharacters":
                        // This 8 must stay in step with the field initializers for MinCharacters.
                        return _sentries.FieldRight(_tableInfo.MinCharacters).CanDo(EFieldRight.Read) ? _persistedMinCharacters : 8;
                    case "minnumbers":
                        return _sentries.FieldRight(_tableInfo.MinNumbers).CanDo(EFieldRight.Read) ? _persistedMinNumbers : 0;
                    case "minlowercase":
                        return _sentries.FieldRight(_tableInfo.MinLowercase).CanDo(EFieldRight.Read) ? _persistedMinLowercase : 1;
                    case "minuppercase":
                        return _sentries.FieldRight(_tableInfo.MinUppercase).CanDo(EFieldRight.Read) ? _persistedMinUppercase : 1;
                    case "minspecial":
                        return _sentries.FieldRight(_tableInfo.MinSpecial).CanDo(EFieldRight.Read) ? _persistedMinSpecial : 0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Checks if the server might know the persisted field value.<br/>
        /// Returns false if the current user don't have read permission for the field.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <returns>
        /// True if the server might know the persisted value.
        /// </returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This uses the same table match as GetPersistedFieldValue, but an unknown name
            // returns false here instead of throwing.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.PasswordRulesId).CanDo(EFieldRight.Read);
                    case "flags":
                        return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);
                    case "mincharacters":
                        return _sentries.FieldRight(_tableInfo.MinCharacters).CanDo(EFieldRight.Read);
                    case "minnumbers":
                        return _sentries.FieldRight(_tableInfo.MinNumbers).CanDo(EFieldRight.Read);
                    case "minlowercase":
                        return _sentries.FieldRight(_tableInfo.MinLowercase).CanDo(EFieldRight.Read);
                    case "minuppercase":
                        return _sentries.FieldRight(_tableInfo.MinUppercase).CanDo(EFieldRight.Read);
                    case "minspecial":
                        return _sentries.FieldRight(_tableInfo.MinSpecial).CanDo(EFieldRight.Read);
                    default:
                        break;
                }
            }
            return false;
        }

        #region Constructors

        /// <summary>
        /// Creates a row that represents an empty row in the 'PasswordRules' table.
        /// </summary>
        /// <param name="idx">The idx or null.</param>
        protected internal PasswordRulesRow(PasswordRulesRowIdxBase idx)
            : base(idx)
        {
            // With no idx, for example through CreateNew, the row falls back to the shared table
            // info.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetPasswordRulesTableInfo();
            }
        }

        /// <summary>
        /// Creates a new 'PasswordRules' row and sets the default values.
        /// </summary>
        /// <returns>The new row</returns>
        public static PasswordRulesRow CreateNew()
        {
            // Creation goes through ClassFactory, so a registered subclass may be returned. The
            // cast fails unless that subclass derives from PasswordRulesRow.
            return (PasswordRulesRow)ClassFactory.Create(typeof(PasswordRulesRow));
        }

        /// <summary>
        /// Returns a 'PasswordRules' row that is based on the idx.
        /// </summary>
        /// <param name="reader">The reader to loaded the row from.</param>
        /// <param name="tableInfo">The table info.</param>
        /// <returns>The row or an Empty row if the row don't exist in the database.</returns>
        public static PasswordRulesRow GetFromReader(SoDataReader reader, PasswordRulesTableInfo tableInfo)
        {
            PasswordRulesRow row = CreateNew();
            // A null key column means the reader has no row for this table, and the row stays new
            // with its field defaults.
            if (reader[tableInfo.PasswordRulesId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        #region custom search factory

        /// <summary>
        /// Gets a 'PasswordRules' row that is based on the custom search and will throw an exception if the row don't exist in the database.
        /// </summary>
        /// <param name="query">The custom search.</param>
        /// <param name="cancellationToken">A cancellation token that can be used to cancel the work</param>
        /// <returns>The row</returns>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<PasswordRulesRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // This throws if no row matches, as the summary states.
            return await query.ToPasswordRulesRowAsync(cancellationToken);
        }

        #endregion

        #region idx factory AsyncAwaiter

        /// <summary>
        /// <para>Returns a 'PasswordRules' row that is based on the idx or null of no such row exist.</para>
        /// 
        /// <para>Primary key is PasswordRulesId.</para>
        /// </summary>
        /// <param name="passwordRulesId">The idx.</param>
        /// <param name="cancellationToken">A cancellation token that can be used to cancel the work</param>
        /// <returns>The row or null if no such row exist.</returns>
        public static async Task<PasswordRulesRow> GetFromIdxPasswordRulesIdAsync(int passwordRulesId, CancellationToken cancellationToken = default)
        {
            // The idx carries the key so that the load can restrict on it and UpdateRow can copy
            // it into the row.
            IdxPasswordRulesId idx = new IdxPasswordRulesId(passwordRulesId);

            return await idx.ToPasswordRulesRowAsync(cancellationToken);
        }

        #endregion

        #endregion

        #region Properties

        /// <summary>
        /// Gets the table info.
        /// </summary>
        /// <value>The table info.</value>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Gets the PasswordRules table info.
        /// </summary>
        /// <value>The PasswordRules table info.</value>
        public PasswordRulesTableInfo PasswordRulesTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Sets the defaults for the row.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Creates a string representation for the row for debugging.
        /// </summary>
        /// <returns>
        /// A string that represents the current row.
        /// </returns>
        public override string ToString()
        {
            string str = "PasswordRules ";
            if (IsNew)
            {
                str += "[New] ";
            }
            if (IsDirty)
            {
                str += "[Dirty] ";
            }
            str += "(";
            str += PasswordRulesId.ToString();
            str += ") ";

            return str;
        }

        /// <summary>
        /// Gets the Primary Key parameter
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // This is sent as the current key, not the persisted one, so on a new row it may
                // be zero or the -1 set by SetRowAsNew.
                return S.Parameter(System.Convert.ToInt32(_currentPasswordRulesId));
            }
        }

        /// <summary>
        /// Gets the primary key column.
        /// </summary>
        /// <value>The primary key column.</value>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.PasswordRulesId;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is new.
        /// </summary>
        /// <value>
        /// <c>true</c> if this row has not been saved; <c>false</c> if it has been saved.
        /// </value>
        public override bool IsNew
        {
            get
            {
                // Only the persisted key decides newness. Changing the current key through
                // SetPrimaryKey does not make a row old.
                return _persistedPasswordRulesId == 0;
            }
        }

        /// <summary>
        /// Sets the persisted primary key to zero and therefore making the row new.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes IsNew true, so the next save writes every column.
            _persistedPasswordRulesId = 0;
            // Setting -1 makes the current key differ from the persisted zero, so IsDirty becomes
            // true even if no other field changed.
            _currentPasswordRulesId = -1;         // Sufficient to send row to server for processing
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is dirty.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is dirty; otherwise, <c>false</c>.
        /// </value>
        public override bool IsDirty
        {
            get
            {
                // The key comparison is included, so a key change alone, as after SetRowAsNew,
                // marks the row dirty.
                return _currentPasswordRulesId != _persistedPasswordRulesId || _currentFlags != _persistedFlags || _currentMinCharacters != _persistedMinCharacters || _currentMinNumbers != _persistedMinNumbers || _currentMinLowercase != _persistedMinLowercase || _currentMinUppercase != _persistedMinUppercase || _currentMinSpecial != _persistedMinSpecial;
            }
        }

        /// <summary>
        /// Gets a <see cref="FieldValuePairList"/> representation of the row.
        /// </summary>
        /// <value>The field value pairs.</value>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection arguments = new ArgumentParameterCollection();

                // A new row sends every column, including defaults, so the insert never depends on
                // database defaults.
                if (IsNew)
                {
                    // The current key goes out as is. Any replacement of -1 or zero with a real id
                    // happens outside this class.
                    arguments[_tableInfo.PasswordRulesId] = S.Parameter(_currentPasswordRulesId);
                    arguments[_tableInfo.Flags] = S.Parameter(_currentFlags);
                    arguments[_tableInfo.MinCharacters] = S.Parameter(_currentMinCharacters);
                    arguments[_tableInfo.MinNumbers] = S.Parameter(_currentMinNumbers);
                    arguments[_tableInfo.MinLowercase] = S.Parameter(_currentMinLowercase);
                    arguments[_tableInfo.MinUppercase] = S.Parameter(_currentMinUppercase);
                    arguments[_tableInfo.MinSpecial] = S.Parameter(_currentMinSpecial);
                }
                else
                {
                    // if they are differnt, we have a serius bug.
                    if (_currentPasswordRulesId != _persistedPasswordRulesId)
                    {
                        // On an update the key is used to locate the row, so a mismatch would
                        // update a different row. This is why it throws rather than sending the
                        // key.
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. PasswordRules.PasswordRulesId) should be the same for an SQL UPDATE command!", true);
                    }
                    // An update sends only the changed columns. If nothing changed, the collection
                    // is empty.
                    if (_currentFlags != _persistedFlags)
                    {
                        arguments[_tableInfo.Flags] = S.Parameter(_currentFlags);
                    }
                    if (_currentMinCharacters != _persistedMinCharacters)
                    {
                        arguments[_tableInfo.MinCharacters] = S.Parameter(_currentMinCharacters);
                    }
                    if (_currentMinNumbers != _persistedMinNumbers)
                    {
                        arguments[_tableInfo.MinNumbers] = S.Parameter(_currentMinNumbers);
                    }
                    if (_currentMinLowercase != _persistedMinLowercase)
                    {
                        arguments[_tableInfo.MinLowercase] = S.Parameter(_currentMinLowercase);
                    }
                    if (_currentMinUppercase != _persistedMinUppercase)
                    {
                        arguments[_tableInfo.MinUppercase] = S.Parameter(_currentMinUppercase);
                    }
                    if (_currentMinSpecial != _persistedMinSpecial)
                    {
                        arguments[_tableInfo.MinSpecial] = S.Parameter(_currentMinSpecial);
                    }
                }

                return arguments;
            }
        }

        /// <summary>
        /// Gets or sets the PasswordRulesId for the row in the 'PasswordRules' table.
        /// </summary>
        /// <value>The PasswordRulesId</value>
        public virtual int PasswordRulesId
        {
            get
            {
                return _currentPasswordRulesId;
            }
        }

        /// <summary>
        /// Gets or sets the Flags for the row in the 'PasswordRules' table.
        /// </summary>
        /// <value>The Flags</value>
        public virtual int Flags
        {
            get
            {
                return _currentFlags;
            }
            set
            {
                // The equality check only skips a redundant write. No change event or flag is
                // raised here; dirtiness comes solely from the comparison with the persisted
                // value.
                if (_currentFlags != value)
                {
                    _currentFlags = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the MinCharacters for the row in the 'PasswordRules' table.
        /// </summary>
        /// <value>The MinCharacters</value>
        public virtual int MinCharacters
        {
            get
            {
                return _currentMinCharacters;
            }
            set
            {
                if (_currentMinCharacters != value)
                {
                    _currentMinCharacters = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the MinNumbers for the row in the 'PasswordRules' table.
        /// </summary>
        /// <value>The MinNumbers</value>
        public virtual int MinNumbers
        {
            get
            {
                return _currentMinNumbers;
            }
            set
            {
                if (_currentMinNumbers != value)
                {
                    _currentMinNumbers = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the MinLowercase for the row in the 'PasswordRules' table.
        /// </summary>
        /// <value>The MinLowercase</value>
        public virtual int MinLowercase
        {
            get
            {
                return _currentMinLowercase;
            }
            set
            {
                if (_currentMinLowercase != value)
                {
                    _currentMinLowercase = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the MinUppercase for the row in the 'PasswordRules' table.
        /// </summary>
        /// <value>The MinUppercase</value>
        public virtual int MinUppercase
        {
            get
            {
                return _currentMinUppercase;
            }
            set
            {
                if (_currentMinUppercase != value)
                {
                    _currentMinUppercase = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the MinSpecial for the row in the 'PasswordRules' table.
        /// </summary>
        /// <value>The MinSpecial</value>
        public virtual int MinSpecial
        {
            get
            {
                return _currentMinSpecial;
            }
            set
            {
                if (_currentMinSpecial != value)
                {
                    _currentMinSpecial = value;
                }
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Resets the current values to the persisted values.
        /// </summary>
        protected override void Reset()
        {
            // Current values are copied from persisted values, which discards edits and leaves
            // IsDirty false.
            _currentPasswordRulesId = _persistedPasswordRulesId;
            _currentFlags = _persistedFlags;
            _currentMinCharacters = _persistedMinCharacters;
            _currentMinNumbers = _persistedMinNumbers;
            _currentMinLowercase = _persistedMinLowercase;
            _currentMinUppercase = _persistedMinUppercase;
            _currentMinSpecial = _persistedMinSpecial;
        }

        /// <summary>
        /// Loads this instance from the specified reader.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast fails for any table info that is not PasswordRulesTableInfo. Later lookups
            // use this instance.
            _tableInfo = (PasswordRulesTableInfo)tableInfo;

            // Each column is unboxed straight to int, so a database null or a type other than int
            // throws here.
            _persistedPasswordRulesId = (int)reader[_tableInfo.PasswordRulesId];
            _persistedFlags = (int)reader[_tableInfo.Flags];
            _persistedMinCharacters = (int)reader[_tableInfo.MinCharacters];
            _persistedMinNumbers = (int)reader[_tableInfo.MinNumbers];
            _persistedMinLowercase = (int)reader[_tableInfo.MinLowercase];
            _persistedMinUppercase = (int)reader[_tableInfo.MinUppercase];
            _persistedMinSpecial = (int)reader[_tableInfo.MinSpecial];

            // Reset the current values with the persisted values.
            Reset();
        }

        /// <summary>
        /// Sets the primary key (the parameter must be of type int).
        /// </summary>
        /// <param name="primaryKey">The primary key.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes, so after a successful save OnSavedAsync must copy it
            // to the persisted side before the row counts as saved.
            _currentPasswordRulesId = primaryKey;
        }

        /// <summary>
        /// Handles the OnSaveAsync event and prepares a <see cref="BatchSave" /> for the SQL statements to save this row.
        /// </summary>
        /// <param name="batchSave">The <see cref="BatchSave" /> that will next.</param>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Handles the OnSaved event.
        /// </summary>
        /// <param name="bSucceeded">if set to <c>true</c> the row has been saved successfully in the database.</param>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // On failure the persisted values stay unchanged, so the row remains dirty and can be
            // retried.
            if (bSucceeded)
            {
                // Persisted values are copied only for these SQL types. For any other type they
                // are left unchanged by this override, and the base call runs afterwards.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {

                    _persistedPasswordRulesId = _currentPasswordRulesId;
                    _persistedFlags = _currentFlags;
                    _persistedMinCharacters = _currentMinCharacters;
                    _persistedMinNumbers = _currentMinNumbers;
                    _persistedMinLowercase = _currentMinLowercase;
                    _persistedMinUppercase = _currentMinUppercase;
                    _persistedMinSpecial = _currentMinSpecial;

                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// <para>Validates the row and calls RowValidator with values indicating which field has changed, its new value and min and max allowed value.<br/>
        /// Numbers outside the interval <code>-10^38 +1</code> through <code>10^38 -1</code> (for the decimal type) and allowed to be stored in srmZenreTix.</para>
        /// <para>If you have to support values outside this range you must override this method in a derived class and define such support.</para>
        /// </summary>
        /// <param name="rowValidator">The row validator.</param>
        public override void Validate(RowValidator rowValidator)
        {
            // The fields are passed by ref, so the validator may replace a current value. That can
            // change IsDirty and what is saved.
            rowValidator.ValidateField(ref _currentPasswordRulesId, _tableInfo.PasswordRulesId);
            rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
            rowValidator.ValidateField(ref _currentMinCharacters, _tableInfo.MinCharacters);
            rowValidator.ValidateField(ref _currentMinNumbers, _tableInfo.MinNumbers);
            rowValidator.ValidateField(ref _currentMinLowercase, _tableInfo.MinLowercase);
            rowValidator.ValidateField(ref _currentMinUppercase, _tableInfo.MinUppercase);
            rowValidator.ValidateField(ref _currentMinSpecial, _tableInfo.MinSpecial);
        }

        #endregion

        #region Custom Search factory

        /// <summary>
        /// Gets a row based on the specified custom search and will throw an exception if the row don't exist in the database.
        /// </summary>
        /// <param name="query">The custom search.</param>
        /// <returns>The row</returns>
        public static PasswordRulesRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToPasswordRulesRow();
        }

        #endregion

        #region baseclass idx

        /// <summary>.
        /// Idx for 'PasswordRules' data
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PasswordRulesRowIdxBase : IdxBase<PasswordRulesTableInfo>
        {
            public static implicit operator PasswordRulesRow(PasswordRulesRowIdxBase pThis)
            {
                return pThis.ToPasswordRulesRow();
            }

            public static implicit operator PasswordRulesRows(PasswordRulesRowIdxBase pThis)
            {
                return pThis.ToPasswordRulesRows();
            }

            /// <summary>
            /// Do not instantiate. Use derived classes instead.
            /// </summary>
            protected PasswordRulesRowIdxBase()
                : base(TablesInfo.GetPasswordRulesTableInfo())
            {
            }

            #region Properties

            /// <summary>
            /// Gets the PasswordRules table info.
            /// </summary>
            /// <value>The PasswordRules table info.</value>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public PasswordRulesTableInfo PasswordRulesTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            #endregion

            #region From idx creates

            #region AsyncAwater

            #region PasswordRulesRow

            /// <summary>
            /// <para>Creates and loads the row based on the idx.</para>
            /// <para>Returns an Empty row if the restriction yielded no rows.</para>
            /// </summary>
            /// <param name="cancellationToken">A cancellation token that can be used to cancel the work</param>
            /// <returns>The row.</returns>
            /// <exception cref="ArgumentException">The restriction yielded more than one row.</exception>
            /// <exception cref="PrimaryKeyNullException">The restriction does not contain a valid primary key restriction.</exception>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PasswordRulesRow> ToPasswordRulesRowAsync(CancellationToken cancellationToken = default)
            {
                // Passing a null handler means the row is loaded without a load handler.
                return await ToPasswordRulesRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// <para>Creates and loads the row based on the idx.</para>
            /// <para>Returns an Empty row if the restriction yielded no rows.</para>
            /// </summary>
            /// <param name="handler">The handler.</param>
            /// <param name="cancellationToken">A cancellation token that can be used to cancel the work</param>
            /// <returns>The row</returns>
            /// <exception cref="ArgumentException">The restriction yielded more than one row.</exception>
            /// <exception cref="PrimaryKeyNullException">The restriction does not contain a valid primary key restriction.</exception>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PasswordRulesRow> ToPasswordRulesRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
            {
                // The idx is passed as the constructor argument, so the row takes its table info
                // from this idx.
                PasswordRulesRow row = (PasswordRulesRow)ClassFactory.Create(typeof(PasswordRulesRow), new object[] { this });
                // The row loads itself using this idx's restriction. The summary says an empty
                // result leaves an Empty row rather than null.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            #endregion

            #region PasswordRulesRows

            /// <summary>
            /// <para>Creates and loads the rows based on the idx.</para>
            /// <para>The object is empty if no rows can be found.</para>
            /// </summary>
            /// <param name="cancellationToken">A cancellation token that can be used to cancel the work</param>
            /// <returns>The rows</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PasswordRulesRows> ToPasswordRulesRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToPasswordRulesRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// <para>Creates and loads the rows based on the idx.</para>
            /// <para>The object is empty if no rows can be found.</para>
            /// </summary>
            /// <param name="tableRowHandlerFactory">The table row load handler factory.</param>
            /// <param name="cancellationToken">A cancellation token that can be used to cancel the work</param>
            /// <returns>The rows</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PasswordRulesRows> ToPasswordRulesRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // This overload accepts a null factory, as in the call with null above.
                PasswordRulesRows rows = new PasswordRulesRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            #endregion

            #endregion

            #region SyncMethodGenerator

            #region PasswordRulesRow

            /// <summary>
            /// <para>Creates and loads the row based on the idx.</para>
            /// <para>Returns an Empty row if the restriction yielded no rows.</para>
            /// </summary>
            /// <returns>The row.</returns>
            /// <exception cref="ArgumentException">The restriction yielded more than one row.</exception>
            /// <exception cref="PrimaryKeyNullException">The restriction does not contain a valid primary key restriction.</exception>
            public PasswordRulesRow ToPasswordRulesRow()
            {
                return ToPasswordRulesRow(null);
            }

            /// <summary>
            /// <para>Creates and loads the row based on the idx.</para>
            /// <para>Returns an Empty row if the restriction yielded no rows.</para>
            /// </summary>
            /// <param name="handler">The handler.</param>
            /// <returns>The row</returns>
            /// <exception cref="ArgumentException">The restriction yielded more than one row.</exception>
            /// <exception cref="PrimaryKeyNullException">The restriction does not contain a valid primary key restriction.</exception>
            public PasswordRulesRow ToPasswordRulesRow(ITableRowLoadHandler? handler)
            {
                // This is the synchronous counterpart of ToPasswordRulesRowAsync and must stay in
                // step with it.
                PasswordRulesRow row = (PasswordRulesRow)ClassFactory.Create(typeof(PasswordRulesRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            #endregion

            #region PasswordRulesRows

            /// <summary>
            /// <para>Creates and loads the rows based on the idx.</para>
            /// <para>The object is empty if no rows can be found.</para>
            /// </summary>
            /// <returns>The rows.</returns>
            public PasswordRulesRows ToPasswordRulesRows()
            {
                return ToPasswordRulesRows(null);
            }

            /// <summary>
            /// <para>Creates and loads the rows based on the idx.</para>
            /// <para>The object is empty if no rows can be found.</para>
            /// </summary>
            /// <param name="tableRowHandlerFactory">The table row load handler factory.</param>
            /// <returns>The rows.</returns>
            public PasswordRulesRows ToPasswordRulesRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // This is the synchronous counterpart of ToPasswordRulesRowsAsync.
                PasswordRulesRows rows = new PasswordRulesRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

            #endregion

            #endregion

            #endregion
        }

        #endregion

        #region idx

        /// <summary>
        /// Base index class for idx restriction
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PasswordRulesRowIdx : PasswordRulesRowIdxBase
        {

        }

        #endregion

        #region Index on PasswordRulesId (Primary Key)

        /// <summary>
        /// Idx to get PasswordRules rows based on the primary key (PasswordRulesId).
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxPasswordRulesId : PasswordRulesRowIdx
        {
            #region Fields

            /// <summary>
            /// This is fixed at construction and used both for the WHERE restriction and for
            /// seeding the row key.
            /// </summary>
            private int _passwordRulesId;
            #endregion
            /// <summary>
            /// Initializes a new instance of the <see cref="IdxPasswordRulesId"/> class.
            /// </summary>
            /// <param name="passwordRulesId">The PasswordRulesId..</param>
            public IdxPasswordRulesId(int passwordRulesId)
            {
                _passwordRulesId = passwordRulesId;
            }

            #region Functions

            /// <summary>
            /// Sets the primary key(s) in the row.
            /// </summary>
            /// <param name="baseRow">The row to set the primary key(s) in..</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                PasswordRulesRow row = (PasswordRulesRow)baseRow;
                // The private field is set directly, bypassing SetPrimaryKey. The persisted key
                // stays as it was until the load fills it.
                row._currentPasswordRulesId = _passwordRulesId;
            }

            #endregion

            #region Properties

            protected override Restriction InnerRestriction
            {
                get
                {
                    // This is an equality restriction on the key, so it matches at most one row.
                    return TableInfo.PasswordRulesId.Equal(S.Parameter(_passwordRulesId));
                }
            }

            #endregion
        }

        #endregion

        #region CustomSearch

        /// <summary>
        /// Custom search class
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PasswordRulesRowIdx
        {
            #region Fields

            /// <summary>
            /// Null means no restriction has been added yet. The first RestrictionAnd or
            /// RestrictionOr adopts its argument as is.
            /// </summary>
            private Restriction _restriction = null;
            private OrderBy _orderBy;

            #endregion

            /// <summary>
            /// Initializes a new instance of the <see cref="CustomSearch"/> class.
            /// </summary>
            public CustomSearch()
            {
                // A fresh OrderBy belongs to each search and can be changed only through its own
                // methods, since the property has no setter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            #region Functions

            /// <summary>
            /// Updating rows of primary keys (such as Idx's) are not supported.<br/>
            /// </summary>
            /// <param name="row">The row.</param>
            public override void UpdateRow(TableRowBase row)
            {
                // Not supported in Custom Search
            }

            #endregion

            #region Properties

            /// <summary>
            /// Gets the inner Restriction for this search.
            /// </summary>
            /// <value>
            /// The restrictions.
            /// </value>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            /// <summary>
            /// Gets a OrderBy object used to add column sorting.
            /// </summary>
            /// <value>The order by.</value>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets or sets the restriction to use for this search.
            /// </summary>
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

            /// <summary>
            /// Gets the <see cref="OrderBy" /> object.
            /// To specify a defualt on the actual querry use the <see cref="Restriction"/> on: ORDER BY 1, 2, 3... where
            /// 1, 2, 3 represent COLUMN_NAME's
            /// </summary>
            /// <value>The order by columns.</value>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Adds restriction using <code>AND</code> to existing restriction.
            /// </summary>
            /// <param name="rightHandSide">The right restriction.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no prior restriction there is nothing to combine, so And and Or behave the
                // same on the first call.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Each call wraps the existing restriction, so it becomes the left side. Example:
                // And(a), Or(b), And(c) gives ((a OR b) AND c).
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds restriction using <code>OR</code> to existing restriction.
            /// </summary>
            /// <param name="rightHandSide">The right restriction.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }

            #endregion
        }

        #endregion
    }
}
