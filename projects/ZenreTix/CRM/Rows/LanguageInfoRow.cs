namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Services;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using System;
    using System.Data.Common;
    using System.Diagnostics.CodeAnalysis;
    using Zomp.SyncMethodGenerator;
    using static ZenreTix.Data.SQL.Select;
    using static ZenreTix.Data.TablesInfo;
    
    #region Row class
    /// <summary>
    ///   Represents a row in the table LanguageInfo
    /// </summary>
    /// <remarks>
    ///   Represents a row in the table LanguageInfo
    /// </remarks>
    [ExcludeFromCodeCoverage]
    public class LanguageInfoRow : TableRowBase
    {
        #region Private members

        /// <summary> The meta information on the underlying table </summary>
        private LanguageInfoTableInfo _tableInfo;

        /// <summary> The persisted value of the LanguageInfoId column. </summary>
        protected Int32 _persistedLanguageInfoId = default(Int32);

        /// <summary> The persisted value of the DefaultLcid column. </summary>
        protected Int32 _persistedDefaultLcid = default(Int32);

        /// <summary> The persisted value of the RegisteredAssociateId column. </summary>
        protected Int32 _persistedRegisteredAssociateId = default(Int32);

        /// <summary> The persisted value of the UpdatedAssociateId column. </summary>
        protected Int32 _persistedUpdatedAssociateId = default(Int32);

        /// <summary> The persisted value of the UpdatedCount column. </summary>
        protected Int16 _persistedUpdatedCount = default(Int16);

        /// <summary> The persisted value of the IsBuiltIn column. </summary>
        protected Int16 _persistedIsBuiltIn = default(Int16);

        /// <summary> The current value of the LanguageInfoId column. </summary>
        protected Int32 _currentLanguageInfoId = default(Int32);

        /// <summary> The current value of the DefaultLcid column. </summary>
        protected Int32 _currentDefaultLcid = default(Int32);

        /// <summary> The current value of the RegisteredAssociateId column. </summary>
        protected Int32 _currentRegisteredAssociateId = default(Int32);

        /// <summary> The current value of the UpdatedAssociateId column. </summary>
        protected Int32 _currentUpdatedAssociateId = default(Int32);

        /// <summary> The current value of the UpdatedCount column. </summary>
        protected Int16 _currentUpdatedCount = default(Int16);

        /// <summary> The current value of the IsBuiltIn column. </summary>
        protected Int16 _currentIsBuiltIn = default(Int16);

        #endregion
        #region Indexers

        /// <summary>
        ///   Gets or sets the value associated with the specified case insensitive name
        /// </summary>
        /// <remarks>
        ///   If the name is unknown to the row a exception will be thrown
        /// </remarks>
        /// <exception cref="ArgumentException">Unknown field: '{0}'</exception>
        public override object this[string fieldName]
        {
            get
            {
                // Names are matched without case and with underscores removed, so
                // "Language_Info_Id" and "languageinfoid" reach the same column.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "languageinfoid": return LanguageInfoId;
                    case "defaultlcid": return DefaultLcid;
                    case "abbrev3": return Abbrev3;
                    case "abbrev2": return Abbrev2;
                    case "englishname": return EnglishName;
                    case "nativename": return NativeName;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    case "isbuiltin": return IsBuiltIn;
                }
                throw new ArgumentException("Unknown field: " + fieldName);
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The primary key is read-only through the indexer; only SetPrimaryKey,
                    // SetRowAsNew, the load path and an index's UpdateRow change it.
                    case "languageinfoid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    // The value is cast directly, so a boxed value of another numeric type, such
                    // as a long for DefaultLcid, throws an InvalidCastException rather than being
                    // converted.
                    case "defaultlcid": DefaultLcid = (Int32)value; return;
                    case "abbrev3": Abbrev3 = (String)value; return;
                    case "abbrev2": Abbrev2 = (String)value; return;
                    case "englishname": EnglishName = (String)value; return;
                    case "nativename": NativeName = (String)value; return;
                    case "registered": Registered = (DateTime)value; return;
                    case "registeredassociateid": RegisteredAssociateId = (Int32)value; return;
                    case "updated": Updated = (DateTime)value; return;
                    case "updatedassociateid": UpdatedAssociateId = (Int32)value; return;
                    case "updatedcount": UpdatedCount = (Int16)value; return;
                    case "isbuiltin": IsBuiltIn = (Int16)value; return;
                }
                throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// This follows the same name matching and casting rules as the indexer setter and must be
        /// kept in step with it when a column is added.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "languageinfoid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "defaultlcid": DefaultLcid = (Int32)value; return;
                case "abbrev3": Abbrev3 = (String)value; return;
                case "abbrev2": Abbrev2 = (String)value; return;
                case "englishname": EnglishName = (String)value; return;
                case "nativename": NativeName = (String)value; return;
                case "registered": Registered = (DateTime)value; return;
                case "registeredassociateid": RegisteredAssociateId = (Int32)value; return;
                case "updated": Updated = (DateTime)value; return;
                case "updatedassociateid": UpdatedAssociateId = (Int32)value; return;
                case "updatedcount": UpdatedCount = (Int16)value; return;
                case "isbuiltin": IsBuiltIn = (Int16)value; return;
            }
            throw new ArgumentException("Unknown field: " + fieldName);
        }

        /// <summary>
        ///   Gets the persisted value associated with the specified field
        /// </summary>
        /// <remarks>
        ///   The field is just used as the key, which name is extracted when using this method. The name must be
        ///   known by the class to be a valid value, but a value of null will be returned if the field is not from this table.
        ///   If the name is unknown to the class an exception will be thrown
        /// </remarks>
        /// <exception cref="ArgumentException">Unknown field: '{0}'</exception>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // We must verify that the field is either from our table or a auto-eject table
            if ((object)field.Parent == (object)TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo)) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Without Query rights the caller receives the type default (0, an empty
                    // string or DateTime.MinValue) rather than an error, so a zero here may mean
                    // either a stored zero or a hidden value.
                    case "languageinfoid": return _sentries.FieldRight(_tableInfo.LanguageInfoId).CanDo(EFieldRight.Read) ? _persistedLanguageInfoId : default(Int32);
                    case "defaultlcid": return _sentries.FieldRight(_tableInfo.DefaultLcid).CanDo(EFieldRight.Read) ? _persistedDefaultLcid : default(Int32);
                    case "abbrev3": return _sentries.FieldRight(_tableInfo.Abbrev3).CanDo(EFieldRight.Read) ? _persistedAbbrev3 : string.Empty;
                    case "abbrev2": return _sentries.FieldRight(_tableInfo.Abbrev2).CanDo(EFieldRight.Read) ? _persistedAbbrev2 : string.Empty;
                    case "englishname": return _sentries.FieldRight(_tableInfo.EnglishName).CanDo(EFieldRight.Read) ? _persistedEnglishName : string.Empty;
                    case "nativename": return _sentries.FieldRight(_tableInfo.NativeName).CanDo(EFieldRight.Read) ? _persistedNativeName : string.Empty;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : default(Int32);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : default(Int32);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : default(Int16);
                    case "isbuiltin": return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read) ? _persistedIsBuiltIn : default(Int16);
                }
                throw new ArgumentException("Unknown field: " + field.Name);
            }
            return null;
        }

        /// <summary>
        ///   Check if a field's persisted value is known by the class
        /// </summary>
        /// <remarks>
        ///   The field is just used as the key, which name is extracted when using this method. The name must still be
        ///   known by the class to be a valid value for this method to return true
        /// </remarks>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // We must verify that the field is either from our table or a auto-eject table
            if ((object)field.Parent == (object)TableInfo && !IsNew || (field.Parent.IsSameTable(TableInfo)) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "languageinfoid": return _sentries.FieldRight(_tableInfo.LanguageInfoId).CanDo(EFieldRight.Read);
                    case "defaultlcid": return _sentries.FieldRight(_tableInfo.DefaultLcid).CanDo(EFieldRight.Read);
                    case "abbrev3": return _sentries.FieldRight(_tableInfo.Abbrev3).CanDo(EFieldRight.Read);
                    case "abbrev2": return _sentries.FieldRight(_tableInfo.Abbrev2).CanDo(EFieldRight.Read);
                    case "englishname": return _sentries.FieldRight(_tableInfo.EnglishName).CanDo(EFieldRight.Read);
                    case "nativename": return _sentries.FieldRight(_tableInfo.NativeName).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case "isbuiltin": return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        #endregion
        #region Protected members

        /// <summary> The persisted value of the Abbrev3 column. </summary>
        protected String _persistedAbbrev3 = string.Empty;

        /// <summary> The persisted value of the Abbrev2 column. </summary>
        protected String _persistedAbbrev2 = string.Empty;

        /// <summary> The persisted value of the EnglishName column. </summary>
        protected String _persistedEnglishName = string.Empty;

        /// <summary> The persisted value of the NativeName column. </summary>
        protected String _persistedNativeName = string.Empty;

        /// <summary> The persisted value of the Registered column. </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;

        /// <summary> The persisted value of the Updated column. </summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;

        /// <summary> The current value of the Abbrev3 column. </summary>
        protected String _currentAbbrev3 = string.Empty;

        /// <summary> The current value of the Abbrev2 column. </summary>
        protected String _currentAbbrev2 = string.Empty;

        /// <summary> The current value of the EnglishName column. </summary>
        protected String _currentEnglishName = string.Empty;

        /// <summary> The current value of the NativeName column. </summary>
        protected String _currentNativeName = string.Empty;

        /// <summary> The current value of the Registered column. </summary>
        protected DateTime _currentRegistered = DateTime.MinValue;

        /// <summary> The current value of the Updated column. </summary>
        protected DateTime _currentUpdated = DateTime.MinValue;

        #endregion
        #region Public constructors

        //hide the parameterless constructor
        protected internal LanguageInfoRow(LanguageInfoRowIdxBase idx) : base(idx)
        {
            // Without an index the row falls back to the shared table info for LanguageInfo, so
            // rows made by CreateNew still have field metadata for rights checks and parameters.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetLanguageInfoTableInfo();
        }

        /// <summary>
        ///   Creates a new row in the LanguageInfo table
        /// </summary>
        public new static LanguageInfoRow CreateNew()
        {
            // Creation goes through the class factory rather than the constructor, so a registered
            // subclass can be returned; the cast fails if the factory yields an unrelated type.
            return (LanguageInfoRow)ClassFactory.Create(typeof(LanguageInfoRow));
        }


        /// <summary>
        ///   Creates a LanguageInfoRow from an external SoDataReader
        /// </summary>
        public static LanguageInfoRow GetFromReader(SoDataReader reader, LanguageInfoTableInfo tableInfo)
        {
            LanguageInfoRow row = CreateNew();
            // The row is only loaded when the key column has a value; when it is null, as for an
            // unmatched outer join, an empty new row with IsNew true is returned instead of null.
            if (reader[tableInfo.LanguageInfoId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        #endregion
        #region Async methods

        /// <summary>
        ///   Gets a LanguageInfoRow from a special custom search
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<LanguageInfoRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToLanguageInfoRowAsync(cancellationToken);
        }

        /// <summary>
        ///   A row based on a unique index from LanguageInfo
        /// </summary>
        /// <param name="languageInfoId">An index value to select the row on</param>
        /// <param name="cancellationToken">A cancellation token to cancel execution</param>
        /// <returns>A task with an instance of LanguageInfoRow</returns>
        public static async System.Threading.Tasks.Task<LanguageInfoRow> GetFromIdxLanguageInfoIdAsync(Int32 languageInfoId, System.Threading.CancellationToken cancellationToken = default)
        {
            // The index constructor only stores the key; no query runs until
            // ToLanguageInfoRowAsync is awaited.
            IdxLanguageInfoId idx = new IdxLanguageInfoId(languageInfoId);
            return await idx.ToLanguageInfoRowAsync(cancellationToken);
        }

        #endregion
        #region Public properties

        /// <summary>
        ///   Gets the SoMetaInfo instance which describes the underlaying table
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        ///   Gets the SoMetaInfo instance which describes the underlaying table
        /// </summary>
        public LanguageInfoTableInfo LanguageInfoTableInfo
        {
            get { return _tableInfo; }
        }


        #endregion
        #region Public methods

        /// <summary>
        ///   Sets defaults asynchronously on the current row
        /// </summary>
        /// <remarks>
        ///   Uses the supplied default strategy to get an IRowDefaulter to set the defaults.
        ///   Defaults work on non-IsNew rows.
        /// </remarks>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        #endregion
        #region Public object overrides

        /// <summary>
        ///   A readable representation of the row
        /// </summary>
        public override string ToString()
        {
            string s = "LanguageInfo ";
            if (IsNew)
                s += "[New] ";
            if (IsDirty)
                s += "[Dirty] ";
            s += "(" + LanguageInfoId.ToString() + ") ";
            // Empty text columns are left out of the readable form, and every included value ends
            // with ", ", so a row with Abbrev3 "abc" only gives "LanguageInfo (5) abc, ".
            if (_currentAbbrev3 != string.Empty)
                s += _currentAbbrev3 + ", ";
            if (_currentAbbrev2 != string.Empty)
                s += _currentAbbrev2 + ", ";
            if (_currentEnglishName != string.Empty)
                s += _currentEnglishName + ", ";
            if (_currentNativeName != string.Empty)
                s += _currentNativeName + ", ";
            return s;
        }

        #endregion
        #region Inner implementations

        protected override Parameter InnerPrimaryKeyValue
        {
            // The key is sent from the current value, so after SetRowAsNew this parameter carries
            // -1 until SetPrimaryKey assigns a real key.
            get { return S.Parameter(System.Convert.ToInt32(_currentLanguageInfoId)); }
        }

        /// <summary>
        ///   Gets the primary key used in the table
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.LanguageInfoId; }
        }

        /// <summary>
        ///   Gets a value indicating if the row is new
        /// </summary>
        public override bool IsNew
        {
            // The row counts as new whenever the persisted key is zero, so a loaded row whose
            // stored LanguageInfoId is 0 would also report IsNew and be written with an insert.
            get { return _persistedLanguageInfoId == default(Int32); }
        }

        /// <summary>
        ///   Marks the row as new
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedLanguageInfoId = default(Int32);
            // The current key becomes -1 while the persisted key is 0, so the two differ and
            // IsDirty reports true even if no other field changed; the -1 is the value sent for
            // LanguageInfoId on the next insert unless SetPrimaryKey replaces it first.
            _currentLanguageInfoId = -1;
        }

        /// <summary>
        ///   Gets a value indicating if the row has been changed since the values were loaded
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Every column takes part, including the key and audit fields, so changing only
                // Updated or UpdatedCount is enough to make the row dirty and cause a save.
                return (
                    _currentLanguageInfoId != _persistedLanguageInfoId ||
                    _currentDefaultLcid != _persistedDefaultLcid ||
                    _currentAbbrev3 != _persistedAbbrev3 ||
                    _currentAbbrev2 != _persistedAbbrev2 ||
                    _currentEnglishName != _persistedEnglishName ||
                    _currentNativeName != _persistedNativeName ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount ||
                    _currentIsBuiltIn != _persistedIsBuiltIn);
            }
        }

        /// <summary>
        ///   Gets the changed fields and their values as a ArgumentParameterCollection
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection parameters = new ArgumentParameterCollection();
                // An insert sends every column, while an update sends only the columns whose
                // current value differs from the persisted one; with no changes the update
                // collection is empty.
                if (IsNew)
                {
                    // Insert
                    parameters[_tableInfo.LanguageInfoId] = S.Parameter(_currentLanguageInfoId);
                    parameters[_tableInfo.DefaultLcid] = S.Parameter(_currentDefaultLcid);
                    parameters[_tableInfo.Abbrev3] = S.Parameter(_currentAbbrev3);
                    parameters[_tableInfo.Abbrev2] = S.Parameter(_currentAbbrev2);
                    parameters[_tableInfo.EnglishName] = S.Parameter(_currentEnglishName);
                    parameters[_tableInfo.NativeName] = S.Parameter(_currentNativeName);
                    parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // The extra true argument is used for both Int16 columns, UpdatedCount and
                    // IsBuiltIn, in insert and update alike, so any change to how these are sent
                    // must be made in both branches.
                    parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    parameters[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn, true);
                }
                else
                {
                    // Update
                    if (_currentLanguageInfoId != _persistedLanguageInfoId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. LanguageInfo.LanguageInfoId) should be the same for an SQL UPDATE command!", true);

                    if (_currentDefaultLcid != _persistedDefaultLcid)
                        parameters[_tableInfo.DefaultLcid] = S.Parameter(_currentDefaultLcid);
                    if (_currentAbbrev3 != _persistedAbbrev3)
                        parameters[_tableInfo.Abbrev3] = S.Parameter(_currentAbbrev3);
                    if (_currentAbbrev2 != _persistedAbbrev2)
                        parameters[_tableInfo.Abbrev2] = S.Parameter(_currentAbbrev2);
                    if (_currentEnglishName != _persistedEnglishName)
                        parameters[_tableInfo.EnglishName] = S.Parameter(_currentEnglishName);
                    if (_currentNativeName != _persistedNativeName)
                        parameters[_tableInfo.NativeName] = S.Parameter(_currentNativeName);
                    if (_currentRegistered != _persistedRegistered)
                        parameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        parameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        parameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        parameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        parameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    if (_currentIsBuiltIn != _persistedIsBuiltIn)
                        parameters[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn, true);
                }
                return parameters;
            }
        }

        #endregion
        #region Public properties

        public virtual Int32 LanguageInfoId
        {
            get { return _currentLanguageInfoId; }
        }

        public virtual Int32 DefaultLcid
        {
            get { return _currentDefaultLcid; }
            set
            {
                // The setter only stores the value; dirtiness is worked out later by comparing
                // against the persisted value, so setting a field back to its loaded value makes
                // the row clean again.
                if (_currentDefaultLcid != value)
                {
                    _currentDefaultLcid = value;
                }
            }
        }

        public virtual String Abbrev3
        {
            get { return _currentAbbrev3; }
            set
            {
                if (_currentAbbrev3 != value)
                {
                    _currentAbbrev3 = value;
                }
            }
        }

        public virtual String Abbrev2
        {
            get { return _currentAbbrev2; }
            set
            {
                if (_currentAbbrev2 != value)
                {
                    _currentAbbrev2 = value;
                }
            }
        }

        public virtual String EnglishName
        {
            get { return _currentEnglishName; }
            set
            {
                if (_currentEnglishName != value)
                {
                    _currentEnglishName = value;
                }
            }
        }

        public virtual String NativeName
        {
            get { return _currentNativeName; }
            set
            {
                if (_currentNativeName != value)
                {
                    _currentNativeName = value;
                }
            }
        }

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

        public virtual Int16 IsBuiltIn
        {
            get { return _currentIsBuiltIn; }
            set
            {
                if (_currentIsBuiltIn != value)
                {
                    _currentIsBuiltIn = value;
                }
            }
        }
        #endregion

        protected override void Reset()
        {
            _currentLanguageInfoId = _persistedLanguageInfoId;
            _currentDefaultLcid = _persistedDefaultLcid;
            _currentAbbrev3 = _persistedAbbrev3;
            _currentAbbrev2 = _persistedAbbrev2;
            _currentEnglishName = _persistedEnglishName;
            _currentNativeName = _persistedNativeName;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentIsBuiltIn = _persistedIsBuiltIn;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info supplied by the reader replaces the one chosen in the constructor, so
            // later field-right checks and parameters use the same table instance the row was read
            // with.
            _tableInfo = (LanguageInfoTableInfo)tableInfo;
            // Each column is cast straight to its field type, so a database null or a value of
            // another type in any column throws an InvalidCastException or NullReferenceException
            // here rather than loading a default.
            _persistedLanguageInfoId = (Int32)reader[_tableInfo.LanguageInfoId];
            _persistedDefaultLcid = (Int32)reader[_tableInfo.DefaultLcid];
            _persistedAbbrev3 = (String)reader[_tableInfo.Abbrev3];
            _persistedAbbrev2 = (String)reader[_tableInfo.Abbrev2];
            _persistedEnglishName = (String)reader[_tableInfo.EnglishName];
            _persistedNativeName = (String)reader[_tableInfo.NativeName];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16)reader[_tableInfo.UpdatedCount];
            _persistedIsBuiltIn = (Int16)reader[_tableInfo.IsBuiltIn];
            // Reset copies the freshly loaded persisted values into the current fields, so a
            // just-loaded row is never dirty; calling it before the reads would copy stale values.
            Reset();
        }

        /// <summary>
        /// The key is written only to the current field; the persisted key, and with it IsNew,
        /// changes only after a successful save.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentLanguageInfoId = primaryKey;
        }

        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only inserts and updates refresh the persisted values; any other successful
                // statement type leaves them as they were, so the row keeps its earlier new or
                // dirty state.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Copying every current value into the persisted fields after a successful
                    // insert or update makes IsDirty false again and makes IsNew false once the
                    // key is non-zero; a later save then only sends fields changed after this
                    // point.
                    _persistedLanguageInfoId = _currentLanguageInfoId;
                    _persistedDefaultLcid = _currentDefaultLcid;
                    _persistedAbbrev3 = _currentAbbrev3;
                    _persistedAbbrev2 = _currentAbbrev2;
                    _persistedEnglishName = _currentEnglishName;
                    _persistedNativeName = _currentNativeName;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedIsBuiltIn = _currentIsBuiltIn;
                }
            }
            // The base handler runs after the persisted values are refreshed, so anything it does
            // already sees the row as saved.
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference so the validator can replace a current value, which
            // may then make the row dirty.
            rowValidator.ValidateField(ref _currentLanguageInfoId, _tableInfo.LanguageInfoId);
            rowValidator.ValidateField(ref _currentDefaultLcid, _tableInfo.DefaultLcid);
            rowValidator.ValidateField(ref _currentAbbrev3, _tableInfo.Abbrev3);
            rowValidator.ValidateField(ref _currentAbbrev2, _tableInfo.Abbrev2);
            rowValidator.ValidateField(ref _currentEnglishName, _tableInfo.EnglishName);
            rowValidator.ValidateField(ref _currentNativeName, _tableInfo.NativeName);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentIsBuiltIn, _tableInfo.IsBuiltIn);
        }

        /// <summary>
        ///   Gets a LanguageInfoRow from a special custom search
        /// </summary>
        public static LanguageInfoRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToLanguageInfoRow();
        }

        #region Index implementation
        /// <summary>
        ///   Implementation of various indexes
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class LanguageInfoRowIdxBase : IdxBase<LanguageInfoTableInfo>
        {
            public static implicit operator LanguageInfoRow(LanguageInfoRowIdxBase pThis)
            {
                return pThis.ToLanguageInfoRow();
            }

            public static implicit operator LanguageInfoRows(LanguageInfoRowIdxBase pThis)
            {
                return pThis.ToLanguageInfoRows();
            }

            protected LanguageInfoRowIdxBase()
                : base(TablesInfo.GetLanguageInfoTableInfo())
            {
            }

            /// Use the inherited TableInfo property instead
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public LanguageInfoTableInfo LanguageInfoTableInfo
            {
                get { return TableInfo; }
            }


            #region Async methods

            /// <summary>
            /// Converts the current Idx to a LanguageInfoRow
            /// </summary>
            /// <param name="cancellationToken">A cancellation token to cancel execution</param>
            /// <returns>The row based on the index values</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<LanguageInfoRow> ToLanguageInfoRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToLanguageInfoRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Converts the current Idx to a LanguageInfoRow
            /// </summary>
            /// <param name="handler">An object to manage logic in the row loading</param>
            /// <param name="cancellationToken">A cancellation token to cancel execution</param>
            /// <returns>The row based on the index values</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<LanguageInfoRow> ToLanguageInfoRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The index is passed to the row's constructor, so the row takes this index's
                // table info; RowLoad then fills the row or leaves it new when nothing matches.
                LanguageInfoRow row = (LanguageInfoRow)ClassFactory.Create(typeof(LanguageInfoRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Loads a LanguageInfoRows collection based on the current index
            /// </summary>
            /// <param name="cancellationToken">A cancellation token to cancel execution</param>
            /// <returns>The rows based on the index values</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<LanguageInfoRows> ToLanguageInfoRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToLanguageInfoRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Loads a LanguageInfoRows collection based on the current index
            /// </summary>
            /// <param name="tableRowHandlerFactory">A factory to manage logic in the row loading</param>
            /// <param name="cancellationToken">A cancellation token to cancel execution</param>
            /// <returns>The row based on the index values</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<LanguageInfoRows> ToLanguageInfoRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection keeps this index and uses its restriction and ordering when
                // RowsLoad runs.
                LanguageInfoRows rows = new LanguageInfoRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            #endregion
            #region Non-async methods

            /// <summary>
            /// Converts the current Idx to a LanguageInfoRow
            /// </summary>
            /// <returns>The row based on the index values</returns>
            public LanguageInfoRow ToLanguageInfoRow()
            {
                return ToLanguageInfoRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Converts the current Idx to a LanguageInfoRow
            /// </summary>
            /// <param name="handler">An object to manage logic in the row loading</param>
            /// <returns>The row based on the index values</returns>
            public LanguageInfoRow ToLanguageInfoRow(ITableRowLoadHandler handler)
            {
                LanguageInfoRow row = (LanguageInfoRow)ClassFactory.Create(typeof(LanguageInfoRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Loads a LanguageInfoRows collection based on the current index
            /// </summary>
            /// <returns>The rows based on the index values</returns>
            public LanguageInfoRows ToLanguageInfoRows()
            {
                return ToLanguageInfoRows((ITableRowLoadHandlerFactory)null);
            }

            /// <summary>
            /// Loads a LanguageInfoRows collection based on the current index
            /// </summary>
            /// <param name="tableRowHandlerFactory">A factory to manage logic in the row loading</param>
            /// <returns>The row based on the index values</returns>
            public LanguageInfoRows ToLanguageInfoRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                LanguageInfoRows rows = new LanguageInfoRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
            #endregion
        }

        /// <summary>
        ///   Abstract base class for all the LanguageInfo indexes
        /// </summary>
        /// <remarks>
        ///   Abstract base class for all the LanguageInfo indexes
        /// </remarks>
        /// <seealso cref="LanguageInfoRow.CustomSearch"/>
        [ExcludeFromCodeCoverage]
        public abstract class LanguageInfoRowIdx : LanguageInfoRowIdxBase
        {
            protected LanguageInfoRowIdx()
                : base()
            {
            }

        }
        #endregion

        #region Index implementation: IdxLanguageInfoId
        /// <summary>
        ///   An index implementation on the LanguageInfoId
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxLanguageInfoId : LanguageInfoRow.LanguageInfoRowIdx
        {
            private int _languageInfoId;


            /// <summary>
            ///   The constructor
            /// </summary>
            /// <param name="languageInfoId">An index value to select the row on</param>
            public IdxLanguageInfoId(Int32 languageInfoId)
            {
                _languageInfoId = languageInfoId;
            }

            /// <summary>
            ///   Extracts information from a row into the row
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                LanguageInfoRow row = (LanguageInfoRow)baseRow;
                // Placing the searched key in the current field ties the loaded or newly created
                // row to the key that was looked up.
                row._currentLanguageInfoId = _languageInfoId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.LanguageInfoId.Equal(S.Parameter(_languageInfoId));
                }
            }
        }
        #endregion

        #region Index implementation: CustomSearch
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : LanguageInfoRow.LanguageInfoRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            ///   Creates a new index instance
            /// </summary>
            public CustomSearch()
            {
                // A fresh empty ordering is created per search so that ordering added to one
                // search never leaks into another.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key to copy into a row, so nothing is set here.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                // With no restriction set this returns null, leaving the query unrestricted by
                // this search.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            ///   Gets or sets the restriction for the query
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary>
            ///   Gets the OrderBy instance used to specify the fields for the query ts
            /// </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call simply stores the restriction; later calls combine with the existing
            /// one, so calls chain left to right as ((a And b) And c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Mixing this with RestrictionAnd groups by call order: And(a), Or(b), And(c) gives
            /// ((a Or b) And c), not a Or (b And c).
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
    #endregion

}
