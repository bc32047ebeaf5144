/*
 * Maps one row of the LegalBase table to an object that keeps two copies of every column. The
 * persisted copy holds the values last read from or saved to the database, and the current copy
 * holds the values callers edit. Rows come either from a reader, through GetFromReader and OnLoad,
 * or from the index classes IdxLegalBaseId, IdxKey and CustomSearch, whose restriction selects
 * rows and whose To... methods build and load them. Comparing the two copies drives IsNew,
 * IsDirty, Reset, and the field/value pairs sent for an insert or for a changed-columns-only
 * update. OnSavedAsync copies current into persisted after a successful insert or update, and
 * persisted values are read back only when the field's Read right in _sentries allows it.
 */
namespace ZenreTix.CRM.Rows
{
    #region Using Directives
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix;
    using ZenreTix.CD;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Collections;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using System.Diagnostics.CodeAnalysis;
    #endregion

    [ExcludeFromCodeCoverage]
    public partial class LegalBaseRow : TableRowBase
    {
        #region FinalFields

        /// <summary>
        /// Column descriptors for this table; every field lookup in the class goes through it. It
        /// is set in the constructor and replaced by whatever table info OnLoad receives.
        /// </summary>
        LegalBaseTableInfo _tableInfo;

        #endregion

        #region Fields

        /// <summary>
        /// Values as last loaded or saved. A persisted id of 0 is what IsNew tests, so these fields
        /// change only in OnLoad, SetRowAsNew and OnSavedAsync.
        /// </summary>
        protected int _persistedLegalBaseId;
        protected string _persistedName = string.Empty;
        protected short _persistedRank;
        protected string _persistedTooltip = string.Empty;
        protected short _persistedDeleted;
        protected string _persistedKey = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        /// <summary>
        /// Editable values seen through the properties. Any difference from the matching persisted
        /// field makes IsDirty true and puts that column into an update.
        /// </summary>
        protected int _currentLegalBaseId;
        protected string _currentName = string.Empty;
        protected short _currentRank;
        protected string _currentTooltip = string.Empty;
        protected short _currentDeleted;
        protected string _currentKey = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        #endregion

        #region Constructor + GetNew methods

        /// <summary />
        protected internal LegalBaseRow(LegalBaseRowIdxBase idx): base(idx)
        {
            // An index carries its own table info; without one, the shared LegalBase table info is
            // fetched instead.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetLegalBaseTableInfo();				
            
        }

		/// <summary />
        public static LegalBaseRow CreateNew()
        {
            // Built through the class factory rather than with new, since the constructor is
            // protected internal.
            return (LegalBaseRow)ClassFactory.Create(typeof(LegalBaseRow));
        }

		/// <summary />
        public static LegalBaseRow GetFromReader(SoDataReader reader, LegalBaseTableInfo tableInfo)
        {
            // If the reader yields null for the primary key column, nothing is loaded and a blank
            // row is returned. Its persisted id stays 0, so IsNew is true and every column keeps
            // its field default.
            LegalBaseRow row = CreateNew();
            if (reader[tableInfo.LegalBaseId] != null)
            { 
            	row.Load(reader, tableInfo);
            }
            return row;
        }

		/// <summary />
        public static async Task<LegalBaseRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Loads through the given custom search; a null query throws a NullReferenceException
            // before any load, because ToLegalBaseRowAsync is an instance method.
            return await query.ToLegalBaseRowAsync(cancellationToken);
        }

        /// <summary />
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<LegalBaseRow> GetFromIdxLegalBaseIdAsync(
                                  int legalBaseId
                                , CancellationToken cancellationToken = default)
        {
            // Builds a primary-key index and loads through it; the attribute asks the sync method
            // generator to also emit a blocking version of this method.
            IdxLegalBaseId query = new IdxLegalBaseId(legalBaseId);
            return await query.ToLegalBaseRowAsync(cancellationToken);
        }

        /// <summary />
        public static async Task<LegalBaseRow> GetFromIdxKeyAsync(
                                  string key
                                , CancellationToken cancellationToken = default)
        {
            // Same lookup, but by the Key column, through an equality restriction on the given
            // key.
            IdxKey query = new IdxKey(key);
            return await query.ToLegalBaseRowAsync(cancellationToken);
        }
		

        #endregion

        #region Properties

        /// <summary />
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary />
        public LegalBaseTableInfo LegalBaseTableInfo
        {
            // Same object as TableInfo, typed as LegalBaseTableInfo so that column members can be
            // reached without a cast.
            get { return _tableInfo; }
        }

        #endregion

        /// <summary>
        /// Hands the row and the strategy to RowDefaulter; no defaulting logic lives in this class.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #region Methods overriden from Object (ToString).
		
        /// <summary />
        public override string ToString()
        {
            // Example: a new row given Name "Consent" and Key "c1", with Tooltip left empty,
            // yields "LegalBase [New] [Dirty] (0) Consent, c1, ". Empty strings are skipped, and
            // the trailing comma and space stay.
            string s = "LegalBase ";
            if (IsNew)
                s += "[New] ";
            if (IsDirty)
                s += "[Dirty] ";
            s += "(" + LegalBaseId + ") ";
            if (_currentName != string.Empty)
                s = s + _currentName + ", ";
            if (_currentTooltip != string.Empty)
                s = s + _currentTooltip + ", ";
            if (_currentKey != string.Empty)
                s = s + _currentKey + ", ";
            return s;
        }

        #endregion
        #region Methods implementing TableRowBasePrimaryKey

        /// <summary />
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Convert.ToInt32 on an int returns it unchanged. The current id is used, so after
                // SetPrimaryKey the key already reflects the new value before any save.
                return S.Parameter(Convert.ToInt32(_currentLegalBaseId));
            }
        }

        /// <summary />
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.LegalBaseId;
            }
        }

        /// <summary />
        public override bool IsNew
        {
            get
            {
                // Zero is the not-yet-saved marker: a row whose persisted id is 0 counts as new
                // whatever its current id is.
                return _persistedLegalBaseId == 0;
            }
        }

        /// <summary />
        public override void SetRowAsNew()
        {
            // A current id of -1 differs from the persisted 0, so the row also reads as dirty
            // afterwards. The other columns keep their values, and all of them will be sent as an
            // insert.
            _persistedLegalBaseId = 0;
            _currentLegalBaseId = -1;
        }

        #endregion
		
        #region Methods implementing TableRowBase

        /// <summary />
        public override bool IsDirty
        {
            get
            {
                // Compares all eleven column pairs. String comparison is by value and ordinal, so
                // a setter that writes back the persisted value clears that column's share of the
                // dirtiness.
                return _currentLegalBaseId != _persistedLegalBaseId
                    || _currentName != _persistedName
                    || _currentRank != _persistedRank
                    || _currentTooltip != _persistedTooltip
                    || _currentDeleted != _persistedDeleted
                    || _currentKey != _persistedKey
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount
                ;
            }
        }

        /// <summary />
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // Collects one column/parameter pair for each column that is to be written.
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                // For a new row every column is written, including the current id, so an insert
                // carries whatever id is current at that moment.
                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.LegalBaseId] = S.Parameter(_currentLegalBaseId);
                    fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
                    fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    fieldValuePairs[_tableInfo.Key] = S.Parameter(_currentKey);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update identifies its row by the primary key, so a changed id cannot be
                    // expressed. It is rejected with an exception before any pair is collected.
                    if (_currentLegalBaseId != _persistedLegalBaseId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. LegalBase.LegalBaseId) should be the same for an SQL UPDATE command!", true);
                    }

					// Only columns whose current value differs from the persisted one are added,
					// and an unchanged row yields an empty collection. Example: after only Rank
					// goes from 1 to 2, the update carries just Rank.
					if (_currentName != _persistedName)
                        fieldValuePairs[_tableInfo.Name] = S.Parameter(_currentName);
					if (_currentRank != _persistedRank)
                        fieldValuePairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
					if (_currentTooltip != _persistedTooltip)
                        fieldValuePairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
					if (_currentDeleted != _persistedDeleted)
                        fieldValuePairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
					if (_currentKey != _persistedKey)
                        fieldValuePairs[_tableInfo.Key] = S.Parameter(_currentKey);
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
                }
                return fieldValuePairs;
            }
        }

        #endregion
        #region Implementation of methods

        /// <summary />
        public virtual int LegalBaseId
        {
            // Read-only. The key changes only through SetPrimaryKey, SetRowAsNew or an index's
            // UpdateRow, and all of them write the field directly.
            get { return _currentLegalBaseId; }
        }

        /// <summary />
        public virtual string Name
        {
            get { return _currentName; }
            set
            {                
                // Assigns only on a change and raises no event or flag, since dirtiness is
                // computed on demand from the two copies. A null value differs from the empty
                // default, so it is stored and counts as a change.
                if (_currentName != value)
                {
                    _currentName = value;                    
                }
            }
        }

        /// <summary />
        public virtual short Rank
        {
            get { return _currentRank; }
            set
            {                
                if (_currentRank != value)
                {
                    _currentRank = value;                    
                }
            }
        }

        /// <summary />
        public virtual string Tooltip
        {
            get { return _currentTooltip; }
            set
            {                
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;                    
                }
            }
        }

        /// <summary />
        public virtual short Deleted
        {
            get { return _currentDeleted; }
            set
            {                
                // Stored as a short, like Rank and UpdatedCount, so the indexer and
                // InternalSetValue need a boxed short for it.
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;                    
                }
            }
        }

        /// <summary />
        public virtual string Key
        {
            get { return _currentKey; }
            set
            {                
                if (_currentKey != value)
                {
                    _currentKey = value;                    
                }
            }
        }

        /// <summary />
        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {                
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // counts as unchanged and is not stored.
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;                    
                }
            }
        }

        /// <summary />
        public virtual int RegisteredAssociateId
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

        /// <summary />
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

        /// <summary />
        public virtual int UpdatedAssociateId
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

        /// <summary />
        public virtual short UpdatedCount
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

		#endregion
		
        #region Indexers
		
        /// <summary />
        public override Object this[string fieldName]
        {
            get
            {
                // Field names are matched case-insensitively with underscores removed, so
                // "Legal_Base_Id", "LEGALBASEID" and "legalBaseId" all reach the same case. A null
                // name throws before the switch.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "legalbaseid":
                        return LegalBaseId;
                    case "name":
                        return Name;
                    case "rank":
                        return Rank;
                    case "tooltip":
                        return Tooltip;
                    case "deleted":
                        return Deleted;
                    case "key":
                        return Key;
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
                // Values are unboxed with direct casts, so the boxed type must match exactly. A
                // boxed int for Rank throws InvalidCastException rather than being converted, and
                // a null value throws for the short, int and DateTime columns.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "legalbaseid":
                        // The key has no property setter, and assigning it by name is refused in
                        // the same way.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        Name = (string)value;
                        break;
                    case "rank":
                        Rank = (short)value;
                        break;
                    case "tooltip":
                        Tooltip = (string)value;
                        break;
                    case "deleted":
                        Deleted = (short)value;
                        break;
                    case "key":
                        Key = (string)value;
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

                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

		/// <summary />
        protected override void InternalSetValue(string fieldName, Object value)
		{
            // Mirrors the indexer setter case for case, including the refusal of the primary key.
            // Keep the two switches in step when a column is added.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "legalbaseid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    Name = (string)value;
                    break;
                case "rank":
                    Rank = (short)value;
                    break;
                case "tooltip":
                    Tooltip = (string)value;
                    break;
                case "deleted":
                    Deleted = (short)value;
                    break;
                case "key":
                    Key = (string)value;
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

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
		}
		
		/// <summary />
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Persisted values are given only for this table: for a saved row, a field whose
            // Parent equals this row's TableInfo, and for a new row, any field whose table
            // IsSameTable accepts. Fields of any other table yield null.
            if ((field.Parent == TableInfo && !IsNew)
                || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "legalbaseid":
                        // Without the Read right on a column, its type default is returned instead
                        // of the stored value: 0, an empty string or DateTime.MinValue. Callers
                        // therefore cannot tell a hidden value from a real default;
                        // IsPersistedFieldValueKnown tells the two apart.
                        return _sentries.FieldRight(_tableInfo.LegalBaseId).CanDo(EFieldRight.Read) ? _persistedLegalBaseId : 0;

                    case "name":
                        if (!_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
						{
                            return string.Empty;
                        }
                        return _persistedName;

                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (short)0;

                    case "tooltip":
                        if (!_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read))
						{
                            return string.Empty;
                        }
                        return _persistedTooltip;

                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read) ? _persistedDeleted : (short)0;

                    case "key":
                        if (!_sentries.FieldRight(_tableInfo.Key).CanDo(EFieldRight.Read))
						{
                            return string.Empty;
                        }
                        return _persistedKey;

                    case "registered":
                        // DateTime columns without the Read right report DateTime.MinValue, the
                        // same value a fresh row holds before any load.
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;

                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;

                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;

                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;

                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
			else
				return null;
        }

        /// <summary />
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue; the answer for each column is
            // its Read right.
            if ((field.Parent == TableInfo && !IsNew)
                || (field.Parent.IsSameTable(TableInfo) && IsNew))

            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "legalbaseid":
                        return _sentries.FieldRight(_tableInfo.LegalBaseId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                    case "key":
                        return _sentries.FieldRight(_tableInfo.Key).CanDo(EFieldRight.Read);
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
			// Reached both for fields of other tables and for unknown column names, because the
			// switch has no default. Unlike GetPersistedFieldValue, an unknown name gives false
			// instead of an exception.
			return false;
        }
		
        #endregion
        #region Methods implementing TableRowBaseCore2

        /// <summary />
        protected override void Reset()
        {
            // Discards edits by copying every persisted value over the current one, so IsDirty is
            // false afterwards.
            _currentLegalBaseId = _persistedLegalBaseId;
            _currentName = _persistedName;
            _currentRank = _persistedRank;
            _currentTooltip = _persistedTooltip;
            _currentDeleted = _persistedDeleted;
            _currentKey = _persistedKey;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
		}

        /// <summary />
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The given table info replaces the one from construction, so later field lookups use
            // the info the reader was built with. Each column is unboxed with a direct cast, so
            // the reader must return exactly int, short, string or DateTime for it.
            _tableInfo = (LegalBaseTableInfo)tableInfo;
            _persistedLegalBaseId = (int)reader[_tableInfo.LegalBaseId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRank = (short)reader[_tableInfo.Rank];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            _persistedDeleted = (short)reader[_tableInfo.Deleted];
            _persistedKey = (string)reader[_tableInfo.Key];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Copying to current last makes a freshly loaded row clean and, when its id is
            // non-zero, not new.
            Reset();
        }

        /// <summary />
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id changes here. The persisted id catches up in OnSavedAsync, so
            // until then IsNew stays true and the row stays dirty.
            _currentLegalBaseId = primaryKey;
        }
        
        /// <summary />
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base behaviour.
            await base.OnSaveAsync(batchSave);
        }
        
        /// <summary />
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // After a successful insert or update, the current values become the persisted ones.
            // IsDirty then turns false, and IsNew turns false once a non-zero id was assigned.
            // Failed saves and other SQL types leave both copies as they were, so the row stays
            // dirty.
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedLegalBaseId = _currentLegalBaseId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
                    _persistedKey = _currentKey;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
			}
			
			// The base call runs after the copy, so whatever it does sees the saved state.
			await base.OnSavedAsync(bSucceeded);
        }

        
        /// <summary />
        public override void Validate(RowValidator rowValidator)
        {
                     // Each current field is passed by ref, so the validator may replace a value
                     // in place. The persisted copy is untouched, so a replaced value shows up as
                     // a change.
                     rowValidator.ValidateField(ref _currentLegalBaseId, _tableInfo.LegalBaseId);
                     rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
                     rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
                     rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
                     rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
                     rowValidator.ValidateField(ref _currentKey, _tableInfo.Key);
                     rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
                     rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
                     rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
                     rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
                     rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
 
        #endregion

        #region Synchronous code
        /// <summary />
        public static LegalBaseRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync.
            return query.ToLegalBaseRow();
        }
        #endregion Synchronous code

        #region Sub Classes
        /// <summary />
        [ExcludeFromCodeCoverage]
        public abstract class LegalBaseRowIdxBase : IdxBase<LegalBaseTableInfo>
        {
            /// <summary>
            /// Converting an index to a row or to a row collection runs a synchronous load through
            /// ToLegalBaseRow or ToLegalBaseRows, so a plain assignment such as LegalBaseRow r =
            /// new IdxKey(k) performs the load.
            /// </summary>
            public static implicit operator LegalBaseRow(LegalBaseRowIdxBase pThis)
            {
                return pThis.ToLegalBaseRow();
            }

            public static implicit operator LegalBaseRows(LegalBaseRowIdxBase pThis)
            {
                return pThis.ToLegalBaseRows();
            }

            #region LockableBase + Constructor, Dispose()

            /// <summary />
            protected LegalBaseRowIdxBase()
                : base(TablesInfo.GetLegalBaseTableInfo())
            {
            }

            #endregion

            /// <summary />
            [Obsolete("Use the inherited TableInfo property instead.")]
            public LegalBaseTableInfo LegalBaseTableInfo
            {
                get
                {
                    // Returns the inherited TableInfo property, already typed as
                    // LegalBaseTableInfo by the generic base.
                    return TableInfo;
                }
            }

		    /// <summary />
            public async Task<LegalBaseRow> ToLegalBaseRowAsync(CancellationToken cancellationToken = default)
            {
                // A null handler is passed through to RowLoadAsync.
                return await ToLegalBaseRowAsync(null, cancellationToken);
            }

            /// <summary />
            public async Task<LegalBaseRow> ToLegalBaseRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is created with this index as the factory argument, matching the row
                // constructor that takes its table info from an index; RowLoadAsync then loads it.
                LegalBaseRow row = (LegalBaseRow)ClassFactory.Create(typeof(LegalBaseRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

		    /// <summary />
            public async Task<LegalBaseRows> ToLegalBaseRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToLegalBaseRowsAsync(null, cancellationToken);
            }

            /// <summary />
            public async Task<LegalBaseRows> ToLegalBaseRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built around this index and then loaded with the optional
                // handler factory.
                LegalBaseRows col = new LegalBaseRows(this);
                await col.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return col;
            }

            #region Synchronous code

            /// <summary />
            public LegalBaseRow ToLegalBaseRow()
            {
                return ToLegalBaseRow(null);
            }

            /// <summary />
            public LegalBaseRow ToLegalBaseRow(ITableRowLoadHandler handler)
            {
                // Synchronous twin of ToLegalBaseRowAsync; keep the two paths in step.
                LegalBaseRow row = (LegalBaseRow)ClassFactory.Create(typeof(LegalBaseRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary />
            public LegalBaseRows ToLegalBaseRows()
            {
                return ToLegalBaseRows(null);
            }

            /// <summary />
            public LegalBaseRows ToLegalBaseRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                LegalBaseRows col = new LegalBaseRows(this);
                col.RowsLoad(tableRowHandlerFactory);
                return col;
            }
            #endregion //Synchronous code
        }

        /// <summary />
        [ExcludeFromCodeCoverage]
        public abstract class LegalBaseRowIdx : LegalBaseRowIdxBase
        {
            /// <summary />
            protected LegalBaseRowIdx()
            {
            }
        }

        /// <summary />
        [ExcludeFromCodeCoverage]
        public class IdxLegalBaseId : LegalBaseRowIdx
        {
    		/// <summary>
    		/// Primary-key value, used both to restrict the query and to stamp onto a row in
    		/// UpdateRow.
    		/// </summary>
    		private int _legalBaseId;
            /// <summary />
            public IdxLegalBaseId(int legalBaseId)
			{
                _legalBaseId = legalBaseId;
			}

            /// <summary />
            public override void UpdateRow(TableRowBase baseRow)
            {
                LegalBaseRow row = (LegalBaseRow)baseRow;
				// Writes the field directly because LegalBaseId has no setter. The persisted id is
				// untouched, so IsNew and IsDirty still follow the persisted copy.
				row._currentLegalBaseId = _legalBaseId;
			}

            /// <summary />
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Selects rows whose LegalBaseId equals the stored value, passed as a
                    // parameter.
                    return TableInfo.LegalBaseId.Equal(S.Parameter(_legalBaseId));
                }
            }
        }

        /// <summary />
        [ExcludeFromCodeCoverage]
        public class IdxKey : LegalBaseRowIdx
        {
    		private string _key;
            /// <summary />
            public IdxKey(string key)
			{
                _key = key;
			}

            /// <summary />
            public override void UpdateRow(TableRowBase baseRow)
            {
                LegalBaseRow row = (LegalBaseRow)baseRow;
				// Sets only the current Key. If it differs from the persisted Key, the row becomes
				// dirty.
				row._currentKey = _key;
			}

            /// <summary />
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Selects rows whose Key column equals the stored key, passed as a parameter.
                    return TableInfo.Key.Equal(S.Parameter(_key));
                }
            }
        }

        /// <summary />
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : LegalBaseRowIdx
        {
            /// <summary>
            /// Starts as null; the Restriction setter and the two helpers below build it up.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary />
            public CustomSearch()
            {
                // The order-by object is created once and exposed read-only, so callers add sort
                // terms to it rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary />
            public override void UpdateRow(TableRowBase row)
            { }

            /// <summary />
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Still null if no restriction was ever set.
                    return _restriction;
                }
            }

            /// <summary />
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary />
            public Restriction Restriction
            {
                get { return _restriction; }                
                // Replaces any restriction built so far, including one built by RestrictionAnd or
                // RestrictionOr.
                set { _restriction =  value;}
            }

            /// <summary />
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary />
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call takes the condition as it is, and later calls fold onto it in
                // call order. Example: RestrictionAnd(a), then RestrictionOr(b), then
                // RestrictionAnd(c) gives a.Or(b).And(c), with grouping set by that order rather
                // than by any And-before-Or precedence.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary />
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same folding with Or; mixed with RestrictionAnd, both calls share the one
                // accumulated restriction.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion

    }
}
