/*
 * Holds one row of the TravelGeneratedDatabase table as two parallel sets of twelve column fields:
 * persisted values, as last read from a data reader or saved, and current values, as edited
 * through properties or the name-based indexer. IsNew, IsDirty and the field/value pairs used for
 * saving are all worked out by comparing the two sets, so no separate dirty flag exists. Loading
 * runs through OnLoad, which fills the persisted set and then calls Reset to copy it into the
 * current set. After a successful insert or update, OnSavedAsync copies current into persisted.
 * The nested index classes describe queries, either by primary key or by custom restriction and
 * ordering, and create rows or row collections bound to that query through ClassFactory and the
 * load methods.
 */
namespace ZenreTix.CRM.Rows {
    using ZenreTix.Data.SQL;

    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix;
    using ZenreTix.Data;
    using ZenreTix.CRM.Data;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;

    [ExcludeFromCodeCoverage]
    public partial class TravelGeneratedDatabaseRow : TableRowBase
    {
        #region Private members

        /// <summary>
        /// Table metadata used as the key for every field-right check and every field/value pair.
        /// The constructor takes it from the index, or from TablesInfo when there is none, and
        /// OnLoad replaces it with the table info the reader was read with.
        /// </summary>
        private ZenreTix.CRM.Data.TravelGeneratedDatabaseTableInfo _tableInfo;

        /// <summary>
        /// Persisted set: values as read by OnLoad or as copied in OnSavedAsync after a save. A
        /// persisted id of 0 is what makes IsNew true.
        /// </summary>
        protected int _persistedTravelgenerateddatabaseId;
        protected short _persistedDatabasetype;
        protected int _persistedAreaId;
        protected int _persistedLastLogId;
        /// <summary>
        /// DateTime fields start at MinValue and strings at empty in both sets, so a freshly
        /// created row has equal persisted and current values and is neither dirty nor tagged in
        /// ToString.
        /// </summary>
        protected DateTime _persistedGeneratedtime = DateTime.MinValue;
        protected short _persistedState;
        protected string _persistedDbTag = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        /// <summary>
        /// Current set: values as edited. IsDirty and the update pairs in InnerFieldValuePairs
        /// compare these field by field with the persisted set.
        /// </summary>
        protected int _currentTravelgenerateddatabaseId;
        protected short _currentDatabasetype;
        protected int _currentAreaId;
        protected int _currentLastLogId;
        protected DateTime _currentGeneratedtime = DateTime.MinValue;
        protected short _currentState;
        protected string _currentDbTag = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        #endregion


        #region Public members

        /// <summary>
        /// Name-based access to the current values; returns the same value as the matching typed
        /// property and throws ArgumentException for a name that matches no column.
        /// </summary>
        public override object this[string fieldName] 
        {
            get 
            {
                // Names are lower-cased with the invariant culture and stripped of underscores
                // before matching, so "Area_Id", "AREAID" and "areaid" all reach AreaId.
                switch (fieldName.ToLowerInvariant().Replace("_",""))
                {
                    case "travelgenerateddatabaseid":
		    	    return TravelgenerateddatabaseId;
                    case "databasetype":
		    	    return Databasetype;
                    case "areaid":
		    	    return AreaId;
                    case "lastlogid":
		    	    return LastLogId;
                    case "generatedtime":
		    	    return Generatedtime;
                    case "state":
		    	    return State;
                    case "dbtag":
		    	    return DbTag;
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

            // Each value is unboxed to the exact column type, so a boxed int passed for a short
            // column such as State throws InvalidCastException instead of being converted.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_",""))
                {
                    case "travelgenerateddatabaseid":
                        // The key is never set by name; it changes only through SetPrimaryKey,
                        // Reset, OnLoad, SetRowAsNew or an index's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "databasetype":
		    	    Databasetype = (Int16)value;
                        break;
                    case "areaid":
		    	    AreaId = (Int32)value;
                        break;
                    case "lastlogid":
		    	    LastLogId = (Int32)value;
                        break;
                    case "generatedtime":
		    	    Generatedtime = (DateTime)value;
                        break;
                    case "state":
		    	    State = (Int16)value;
                        break;
                    case "dbtag":
    	                // A null value passes this cast and is stored as null; it then differs
    	                // from an empty persisted DbTag, so the row reports dirty.
    	                DbTag = (string)value;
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
        }

        /// <summary>
        /// Same name mapping, casts and key refusal as the indexer setter, used by the base class
        /// when it sets a value by name; changes here must be kept in step with the indexer.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_",""))
            {
                case "travelgenerateddatabaseid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "databasetype":
    		    Databasetype = (Int16)value;
                    break;
                case "areaid":
    		    AreaId = (Int32)value;
                    break;
                case "lastlogid":
    		    LastLogId = (Int32)value;
                    break;
                case "generatedtime":
    		    Generatedtime = (DateTime)value;
                    break;
                case "state":
    		    State = (Int16)value;
                    break;
                case "dbtag":
                    DbTag = (string)value;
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
        /// Returns the stored value, not the edited one. For a stored row the field's parent must
        /// be this row's own table info; for a new row it is enough that IsSameTable matches. Any
        /// other field gets null.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !this.IsNew) ||
                (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_",""))
                {
                    case "travelgenerateddatabaseid":
    			        // When the field's read right is denied, the column type's default (0,
    			        // (short)0, DateTime.MinValue or empty string) is returned instead of the
    			        // value, boxed as the column's own type.
    			        return this._sentries.FieldRight(_tableInfo.TravelgenerateddatabaseId).CanDo(EFieldRight.Read) ? (int)_persistedTravelgenerateddatabaseId : 0;
                    case "databasetype":
    			        return this._sentries.FieldRight(_tableInfo.Databasetype).CanDo(EFieldRight.Read) ? (short)_persistedDatabasetype : (short)0;
                    case "areaid":
    			        return this._sentries.FieldRight(_tableInfo.AreaId).CanDo(EFieldRight.Read) ? (int)_persistedAreaId : 0;
                    case "lastlogid":
    			        return this._sentries.FieldRight(_tableInfo.LastLogId).CanDo(EFieldRight.Read) ? (int)_persistedLastLogId : 0;
                    case "generatedtime":
    			        return this._sentries.FieldRight(_tableInfo.Generatedtime).CanDo(EFieldRight.Read) ? (DateTime)_persistedGeneratedtime : DateTime.MinValue;
                    case "state":
    			        return this._sentries.FieldRight(_tableInfo.State).CanDo(EFieldRight.Read) ? (short)_persistedState : (short)0;
                    case "dbtag":
    			        return this._sentries.FieldRight(_tableInfo.DbTag).CanDo(EFieldRight.Read) ? _persistedDbTag : string.Empty;
                    case "registered":
    			        return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (DateTime)_persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
    			        return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (int)_persistedRegisteredAssociateId : 0;
                    case "updated":
    			        return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (DateTime)_persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
    			        return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (int)_persistedUpdatedAssociateId : 0;
                    case "updatedcount":
    			        return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (short)_persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                // Null marks a field outside this row's table, which callers can tell apart from a
                // denied read that returns a typed default.
                return null;
            }
        }

        /// <summary>
        /// Uses the same table test as GetPersistedFieldValue and returns true only where that
        /// method would return the real value. Unlike that method, an unknown column name yields
        /// false rather than an exception.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !this.IsNew) ||
                (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_",""))
                {
                    case "travelgenerateddatabaseid":
    			        return this._sentries.FieldRight(_tableInfo.TravelgenerateddatabaseId).CanDo(EFieldRight.Read);
                    case "databasetype":
    			        return this._sentries.FieldRight(_tableInfo.Databasetype).CanDo(EFieldRight.Read);
                    case "areaid":
    			        return this._sentries.FieldRight(_tableInfo.AreaId).CanDo(EFieldRight.Read);
                    case "lastlogid":
    			        return this._sentries.FieldRight(_tableInfo.LastLogId).CanDo(EFieldRight.Read);
                    case "generatedtime":
    			        return this._sentries.FieldRight(_tableInfo.Generatedtime).CanDo(EFieldRight.Read);
                    case "state":
    			        return this._sentries.FieldRight(_tableInfo.State).CanDo(EFieldRight.Read);
                    case "dbtag":
    			        return this._sentries.FieldRight(_tableInfo.DbTag).CanDo(EFieldRight.Read);
                    case "registered":
    			        return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
    			        return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
    			        return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
    			        return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":
    			        return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    default:
                        return false;
                }
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Taking the table info from the index keeps the row and the query that loads it on the
        /// same table info instance; without an index the shared instance from TablesInfo is used.
        /// </summary>
        internal protected TravelGeneratedDatabaseRow(TravelGeneratedDatabaseRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                this._tableInfo = idx.TableInfo;
            }
            else
            {
                this._tableInfo = TablesInfo.GetTravelGeneratedDatabaseTableInfo();
            }
        }

        #endregion

        #region static methods

        /// <summary>
        /// Creates a row through ClassFactory rather than the constructor, which needs an index
        /// argument; the cast expects the factory to return this type or a subtype.
        /// </summary>
        public static TravelGeneratedDatabaseRow CreateNew()
        {
            return (TravelGeneratedDatabaseRow)ClassFactory.Create(typeof(TravelGeneratedDatabaseRow));
        }

        /// <summary>
        /// Loads only when the reader has a non-null primary key value for this table; otherwise
        /// the returned row stays unloaded, with a persisted id of 0, so IsNew is true.
        /// </summary>
        public static TravelGeneratedDatabaseRow GetFromReader(SoDataReader reader, TravelGeneratedDatabaseTableInfo tableInfo)
        {
            TravelGeneratedDatabaseRow row = TravelGeneratedDatabaseRow.CreateNew();
            if (reader[tableInfo.TravelgenerateddatabaseId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Constructs a TravelGeneratedDatabaseRow from a CustomSearch criteria
        /// </summary>
        /// <param name="query">The query.</param>
        /// <returns>TravelGeneratedDatabaseRow constructed from the given CustomSearch critera.</returns>
        /// <remarks>If no row matching the criteria is found then an empty row object will be returned.</remarks>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TravelGeneratedDatabaseRow> GetFromCustomSearchAsync(TravelGeneratedDatabaseRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {   
            // The search object carries the restriction and ordering; loading is left to its
            // ToTravelGeneratedDatabaseRowAsync.
            return await query.ToTravelGeneratedDatabaseRowAsync(cancellationToken);
        }

        /// <summary>
        /// Constructs a TravelGeneratedDatabaseRow from a IdxTravelgenerateddatabaseId criteria
        /// </summary>
        /// <param name="travelgenerateddatabaseId">Value of field TravelGeneratedDatabase.TravelgenerateddatabaseId.</param>
        /// <returns>TravelGeneratedDatabaseRow constructed from the given IdxTravelgenerateddatabaseId critera.</returns>
        /// <remarks>If no row matching the criteria is found then an empty row object will be returned.</remarks>
        public static async Task<TravelGeneratedDatabaseRow> GetFromIdxTravelgenerateddatabaseIdAsync(int travelgenerateddatabaseId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // For example, an id of 42 builds an index whose restriction is
            // TravelgenerateddatabaseId equal to 42, and the row is created from and loaded
            // through that index.
            TravelGeneratedDatabaseRow.IdxTravelgenerateddatabaseId query = new TravelGeneratedDatabaseRow.IdxTravelgenerateddatabaseId(travelgenerateddatabaseId);
            return await query.ToTravelGeneratedDatabaseRowAsync(cancellationToken);
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Exposes the same object as _tableInfo under the base type; the typed property below
        /// casts it back.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public TravelGeneratedDatabaseTableInfo TravelGeneratedDatabaseTableInfo
        {
            get { return (TravelGeneratedDatabaseTableInfo)_tableInfo; }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds text such as "TravelGeneratedDatabase [Dirty] (42) tag, ". The markers come
        /// first, then the current id in parentheses, then DbTag with a trailing comma when it is
        /// not empty.
        /// </summary>
        public override string ToString()
        {
            StringBuilder s = new StringBuilder("TravelGeneratedDatabase ");

            // A row after SetRowAsNew shows both markers, "[New] [Dirty] (-1) ", because its
            // current id is -1 and its persisted id is 0.
            if (IsNew)
            {
            	s.Append("[New] ");
            }

            if (IsDirty)
            {
            	s.Append("[Dirty] ");
            }

            s.Append("(" + this.TravelgenerateddatabaseId.ToString() + ") ");
            if (_currentDbTag != string.Empty) s.Append(_currentDbTag + ", ");

            return s.ToString();
        }

        #endregion

        #region Inner members

        /// <summary>
        /// Built from the current id, so after SetPrimaryKey or an index's UpdateRow the parameter
        /// already holds the new key before the save copies it into the persisted set.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentTravelgenerateddatabaseId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.TravelgenerateddatabaseId; }
        }

        #endregion

        #region RowState Logic
        /// <summary>
        /// Only the persisted id counts, so editing current values never changes this; a successful
        /// insert makes it false once OnSavedAsync copies the current id across.
        /// </summary>
        public override bool IsNew { 
            get
            {
                return _persistedTravelgenerateddatabaseId == 0;
            }
        }

        /// <summary>
        /// Persisted id 0 makes the row new. Current id -1 differs from 0, so IsDirty becomes true
        /// even if every other column matches. The other persisted values are left as they were,
        /// but a new row's pairs include every column anyway.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedTravelgenerateddatabaseId = 0;
            _currentTravelgenerateddatabaseId = -1;
        }

        /// <summary>
        /// Derived on each read from the twelve comparisons. Setting a column back to its persisted
        /// value clears dirtiness again, and strings compare by value, not by reference.
        /// </summary>
        public override bool IsDirty
        {
            get
	    {
                return _currentTravelgenerateddatabaseId != _persistedTravelgenerateddatabaseId || _currentDatabasetype != _persistedDatabasetype || _currentAreaId != _persistedAreaId || _currentLastLogId != _persistedLastLogId || _currentGeneratedtime != _persistedGeneratedtime || _currentState != _persistedState || _currentDbTag != _persistedDbTag || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// For a new row, all twelve columns go in, including the current id (for example -1 after
        /// SetRowAsNew). For a stored row, only changed columns go in: with AreaId moved from 5 to
        /// 7 and nothing else edited, the collection holds a single pair. The key is never part of
        /// an update.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
                if (this.IsNew)
                {
                		fieldValuePairs[_tableInfo.TravelgenerateddatabaseId] = S.Parameter(_currentTravelgenerateddatabaseId);
                		fieldValuePairs[_tableInfo.Databasetype] = S.Parameter(_currentDatabasetype, true);
                		fieldValuePairs[_tableInfo.AreaId] = S.Parameter(_currentAreaId);
                		fieldValuePairs[_tableInfo.LastLogId] = S.Parameter(_currentLastLogId);
                		fieldValuePairs[_tableInfo.Generatedtime] = S.Parameter(_currentGeneratedtime);
                		fieldValuePairs[_tableInfo.State] = S.Parameter(_currentState, true);
                		fieldValuePairs[_tableInfo.DbTag] = S.Parameter(_currentDbTag);
                		fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                		fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                		fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                		fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                		fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // The key is compared first, so a row whose current id was changed throws
                    // before any pair is built instead of being written with a key that differs
                    // from the stored one.
                    if (_currentTravelgenerateddatabaseId != _persistedTravelgenerateddatabaseId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. TravelGeneratedDatabase.TravelgenerateddatabaseId) should be the same for an SQL UPDATE command!", true);
                    if (this._currentDatabasetype != this._persistedDatabasetype) fieldValuePairs[_tableInfo.Databasetype] = S.Parameter(_currentDatabasetype, true);
                    if (this._currentAreaId != this._persistedAreaId) fieldValuePairs[_tableInfo.AreaId] = S.Parameter(_currentAreaId);
                    if (this._currentLastLogId != this._persistedLastLogId) fieldValuePairs[_tableInfo.LastLogId] = S.Parameter(_currentLastLogId);
                    if (this._currentGeneratedtime != this._persistedGeneratedtime) fieldValuePairs[_tableInfo.Generatedtime] = S.Parameter(_currentGeneratedtime);
                    if (this._currentState != this._persistedState) fieldValuePairs[_tableInfo.State] = S.Parameter(_currentState, true);
                    if (this._currentDbTag != this._persistedDbTag) fieldValuePairs[_tableInfo.DbTag] = S.Parameter(_currentDbTag);
                    if (this._currentRegistered != this._persistedRegistered) fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId) fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (this._currentUpdated != this._persistedUpdated) fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId) fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (this._currentUpdatedCount != this._persistedUpdatedCount) fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                return fieldValuePairs;
            }
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Read-only from outside; the key is written only through the paths listed at the indexer
        /// setter.
        /// </summary>
        public virtual int TravelgenerateddatabaseId
        {
            get { return this._currentTravelgenerateddatabaseId; }
    	}

        /// <summary>
        /// Writes only the current field. Dirtiness follows from comparison with the persisted
        /// value, so the equality check here saves a redundant write and has no other effect.
        /// </summary>
        public virtual short Databasetype
        {
            get { return this._currentDatabasetype; }
            set 
            {
                if (_currentDatabasetype != value)
                { 
                    this._currentDatabasetype = value;
                }
            }
        }

        public virtual int AreaId
        {
            get { return this._currentAreaId; }
            set 
            {
                if (_currentAreaId != value)
                { 
                    this._currentAreaId = value;
                }
            }
        }

        public virtual int LastLogId
        {
            get { return this._currentLastLogId; }
            set 
            {
                if (_currentLastLogId != value)
                { 
                    this._currentLastLogId = value;
                }
            }
        }

        public virtual DateTime Generatedtime
        {
            get { return this._currentGeneratedtime; }
            set 
            {
                if (_currentGeneratedtime != value)
                { 
                    this._currentGeneratedtime = value;
                }
            }
        }

        public virtual short State
        {
            get { return this._currentState; }
            set 
            {
                if (_currentState != value)
                { 
                    this._currentState = value;
                }
            }
        }

        /// <summary>
        /// Any string, including null, is accepted; see the note on the indexer's DbTag case.
        /// </summary>
        public virtual string DbTag
        {
            get { return this._currentDbTag; }
            set 
            {
                if (_currentDbTag != value)
                { 
                    this._currentDbTag = value;
                }
            }
        }

        public virtual DateTime Registered
        {
            get { return this._currentRegistered; }
            set 
            {
                if (_currentRegistered != value)
                { 
                    this._currentRegistered = value;
                }
            }
        }

        public virtual int RegisteredAssociateId
        {
            get { return this._currentRegisteredAssociateId; }
            set 
            {
                if (_currentRegisteredAssociateId != value)
                { 
                    this._currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual DateTime Updated
        {
            get { return this._currentUpdated; }
            set 
            {
                if (_currentUpdated != value)
                { 
                    this._currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId
        {
            get { return this._currentUpdatedAssociateId; }
            set 
            {
                if (_currentUpdatedAssociateId != value)
                { 
                    this._currentUpdatedAssociateId = value;
                }
            }
        }

        public virtual short UpdatedCount
        {
            get { return this._currentUpdatedCount; }
            set 
            {
                if (_currentUpdatedCount != value)
                { 
                    this._currentUpdatedCount = value;
                }
            }
        }

    	#endregion


        #region Row logic

        /// <summary>
        /// Discards edits by copying every persisted value into the current set, after which
        /// IsDirty is false and the current id equals the persisted id.
        /// </summary>
        protected override void Reset()
        {
            this._currentTravelgenerateddatabaseId = this._persistedTravelgenerateddatabaseId;
            this._currentDatabasetype = this._persistedDatabasetype;
            this._currentAreaId = this._persistedAreaId;
            this._currentLastLogId = this._persistedLastLogId;
            this._currentGeneratedtime = this._persistedGeneratedtime;
            this._currentState = this._persistedState;
            this._currentDbTag = this._persistedDbTag;
            this._currentRegistered = this._persistedRegistered;
            this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
            this._currentUpdated = this._persistedUpdated;
            this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
            this._currentUpdatedCount = this._persistedUpdatedCount;
        }

        /// <summary>
        /// Each reader value is unboxed to the exact column type, so a null value or one of another
        /// type for a column makes the load throw. The key column must be read into the persisted
        /// set before anything relies on IsNew.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Replaced before any column is read, so the reader is indexed with the table info it
            // was produced for and later field-right checks use the same instance.
            _tableInfo = (TravelGeneratedDatabaseTableInfo)tableInfo;
            this._persistedTravelgenerateddatabaseId = (int)reader[_tableInfo.TravelgenerateddatabaseId];
            this._persistedDatabasetype = (short)reader[_tableInfo.Databasetype];
            this._persistedAreaId = (int)reader[_tableInfo.AreaId];
            this._persistedLastLogId = (int)reader[_tableInfo.LastLogId];
            this._persistedGeneratedtime = (DateTime)reader[_tableInfo.Generatedtime];
            this._persistedState = (short)reader[_tableInfo.State];
            this._persistedDbTag = (string)reader[_tableInfo.DbTag];
            this._persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            this._persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            this._persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            this._persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            this._persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Copies the loaded values into the current set so the row starts clean; without this,
            // every loaded row would appear dirty against zeroed current fields.
            Reset();
        }

        /// <summary>
        /// Only the current id changes; the persisted id follows in OnSavedAsync after a successful
        /// insert, and until then the row stays new and dirty.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            this._currentTravelgenerateddatabaseId = (int)primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save; it is an override point that keeps the call order of the
        /// base class.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// The persisted set is refreshed only when the save succeeded and was an insert or update.
        /// After a failure, both sets are kept, so IsNew and IsDirty still describe the unsaved
        /// edits. The base method is called in every case.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded == true)
            {
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    this._persistedTravelgenerateddatabaseId = this._currentTravelgenerateddatabaseId;
                    this._persistedDatabasetype = this._currentDatabasetype;
                    this._persistedAreaId = this._currentAreaId;
                    this._persistedLastLogId = this._currentLastLogId;
                    this._persistedGeneratedtime = this._currentGeneratedtime;
                    this._persistedState = this._currentState;
                    this._persistedDbTag = this._currentDbTag;
                    this._persistedRegistered = this._currentRegistered;
                    this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                    this._persistedUpdated = this._currentUpdated;
                    this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                    this._persistedUpdatedCount = this._currentUpdatedCount;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Passes each current field by reference, so the validator may adjust a value in place;
        /// the persisted set is not touched.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref this._currentTravelgenerateddatabaseId, _tableInfo.TravelgenerateddatabaseId);
            rowValidator.ValidateField(ref this._currentDatabasetype, _tableInfo.Databasetype);
            rowValidator.ValidateField(ref this._currentAreaId, _tableInfo.AreaId);
            rowValidator.ValidateField(ref this._currentLastLogId, _tableInfo.LastLogId);
            rowValidator.ValidateField(ref this._currentGeneratedtime, _tableInfo.Generatedtime);
            rowValidator.ValidateField(ref this._currentState, _tableInfo.State);
            rowValidator.ValidateField(ref this._currentDbTag, _tableInfo.DbTag);
            rowValidator.ValidateField(ref this._currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref this._currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref this._currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref this._currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref this._currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        #endregion


    #region Index class definitions


        [ExcludeFromCodeCoverage]
        public abstract partial class TravelGeneratedDatabaseRowIdxBase : IdxBase<ZenreTix.CRM.Data.TravelGeneratedDatabaseTableInfo>
        {
   	        /// <summary>
   	        /// Every index of this table starts from the shared table info, which the row
   	        /// constructor then adopts.
   	        /// </summary>
   	        protected TravelGeneratedDatabaseRowIdxBase() : base(TablesInfo.GetTravelGeneratedDatabaseTableInfo())
            {
            }

            /// <summary>
            /// Returns the same object as the inherited TableInfo property.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.TravelGeneratedDatabaseTableInfo TravelGeneratedDatabaseTableInfo
            {
                get { return TableInfo; }
            }


            /// <summary>
            /// Returns a TravelGeneratedDatabaseRow from this index.
            /// </summary>
            /// <returns>TravelGeneratedDatabaseRow from this index.</returns>
            /// <remarks>If no row matching the index criteria is found then an empty row object will be returned.</remarks>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TravelGeneratedDatabaseRow> ToTravelGeneratedDatabaseRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // Passes a null handler, so the load runs without user hooks.
                return await ToTravelGeneratedDatabaseRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Returns a TravelGeneratedDatabaseRow from this index.
            /// </summary>
            /// <param name="handler">Passed on for user code.</param>
            /// <returns>TravelGeneratedDatabaseRow from this index.</returns>
            /// <remarks>If no row matching the index criteria is found then an empty row object will be returned.</remarks>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TravelGeneratedDatabaseRow> ToTravelGeneratedDatabaseRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The index is given to the factory so the new row takes this index's table info
                // and is loaded by this index's criteria through RowLoadAsync.
                TravelGeneratedDatabaseRow row = (TravelGeneratedDatabaseRow)ClassFactory.Create(typeof(TravelGeneratedDatabaseRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }


            /// <summary>
            /// Returns a TravelGeneratedDatabaseRows collection from this index.
            /// </summary>
            /// <returns>TravelGeneratedDatabaseRows from this index.</returns>
            /// <remarks>If no row matching the index criteria is found then an empty row object will be returned.</remarks>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TravelGeneratedDatabaseRows> ToTravelGeneratedDatabaseRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // Passes a null handler factory, so the rows load without user hooks.
                return await ToTravelGeneratedDatabaseRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Returns a TravelGeneratedDatabaseRows collection from this index.
            /// </summary>
            /// <param name="tableRowHandlerFactory">User code.</param>
            /// <returns>TravelGeneratedDatabaseRows from this index.</returns>
            /// <remarks>If no row matching the index criteria is found then an empty row object will be returned.</remarks>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TravelGeneratedDatabaseRows> ToTravelGeneratedDatabaseRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection is bound to this index and loads every row matching it.
                TravelGeneratedDatabaseRows rows = new TravelGeneratedDatabaseRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }


        /// <summary>
        /// Shared base for the key index and the custom search; it adds nothing beyond the
        /// parameterless base constructor.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TravelGeneratedDatabaseRowIdx : TravelGeneratedDatabaseRowIdxBase
        {
            protected TravelGeneratedDatabaseRowIdx() : base()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public class IdxTravelgenerateddatabaseId : TravelGeneratedDatabaseRowIdx
        {
            /// <summary>
            /// Key value used both for the query restriction and by UpdateRow.
            /// </summary>
            private int   _travelgenerateddatabaseId;

            public IdxTravelgenerateddatabaseId(int travelgenerateddatabaseId) : base()
            {
                this._travelgenerateddatabaseId = (int)travelgenerateddatabaseId;
            }

            /// <summary>
            /// Writes the index's key into the row's current id only; the persisted id stays as
            /// loaded until a save copies it.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                TravelGeneratedDatabaseRow row = (TravelGeneratedDatabaseRow)baseRow;
                row._currentTravelgenerateddatabaseId = _travelgenerateddatabaseId;
            }

            /// <summary>
            /// A key of 42 gives the restriction TravelgenerateddatabaseId equal to a parameter
            /// holding 42.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    TravelGeneratedDatabaseTableInfo tableInfo = TableInfo;
                    return tableInfo.TravelgenerateddatabaseId.Equal(S.Parameter(_travelgenerateddatabaseId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TravelGeneratedDatabaseRowIdx
        {
            /// <summary>
            /// Stays null until assigned or combined; InnerRestriction returns it as is.
            /// </summary>
            private Restriction _restriction = null;
            private ZenreTix.Data.SQL.OrderBy _orderBy = null;
            public CustomSearch() : base()
            {
                // Created once here; OrderBy has no setter, so callers add ordering to this
                // instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a custom search has no single key to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return this._restriction;
                }
            }

            /// <summary>
            /// Returns the same instance exposed by OrderBy, so ordering added by callers is what
            /// the query uses.
            /// </summary>
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            // Secondary restrictions and order by statements
            public Restriction Restriction
            {
                get { return _restriction; }
                // Assigning replaces everything built so far by RestrictionAnd and RestrictionOr.
                set { _restriction = value; }
            }

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call on an empty search adopts the argument as it is; later calls fold
            /// left. For example, RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) leaves
            /// a.And(b).Or(c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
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
            /// Same folding as RestrictionAnd but with Or, so calls nest in the order they were
            /// made.
            /// </summary>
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

    #endregion
    }
}
