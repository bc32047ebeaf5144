/*
 * Represents one row of a seven-column table as two parallel sets of fields: the values last read
 * from the database or last saved, and the values being edited. Loading from a reader fills the
 * persisted set and then copies it into the current set. Saving builds column/parameter pairs from
 * the current values, and a successful insert or update copies current back to persisted. Whether
 * the row is new depends only on the persisted key being 0. The nested query classes build rows by
 * passing themselves to the class factory and then loading them. A plain record class carries the
 * same seven values.
 */
using Zomp.SyncMethodGenerator;
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a row in the ForeignApp table.
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ForeignAppRow : TableRowBase
    {
        /// <summary>
        /// Table description used for every column lookup in this row; the constructor takes it
        /// from the loading query or the global table info, and OnLoad replaces it with the one it
        /// receives.
        /// </summary>
        private ForeignAppTableInfo _tableInfo;
        /* Persisted fields */
        protected int _persistedForeignappId;
        /// <summary>
        /// Together with the persisted key above, these hold the values as last read or saved;
        /// comparing them with the current fields drives IsDirty, Reset and the update pairs, and a
        /// persisted key of 0 is what makes IsNew true.
        /// </summary>
        protected string _persistedName = string.Empty;
        /// <summary>
        /// DateTime.MinValue acts as the empty date here, and GetPersistedFieldValue returns the
        /// same value when read access is denied.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        /* Current fields */
        protected int _currentForeignappId;
        /// <summary>
        /// Current values are changed through the properties, the indexer and InternalSetValue, and
        /// the key also by SetPrimaryKey; any difference from the persisted counterpart makes the
        /// row dirty.
        /// </summary>
        protected string _currentName = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// Gets or sets column values.
        /// </summary>
        /// <param name="fieldName">Name of the column being accessed.</param> 
        /// <returns>The value of the column being accessed.</returns> 
        public override object this[ string fieldName ]
        {
            get
            {
                // Names are normalised by lowercasing and removing underscores, so
                // "Foreignapp_Id", "FOREIGNAPPID" and "foreignappid" all reach the same case;
                // values come from the current fields and are boxed.
                switch( fieldName.ToLowerInvariant().Replace("_","") )
                {
                    case "foreignappid" :
                        return ForeignappId;
                    case "name" :
                        return Name;
                    case "registered" :
                        return Registered;
                    case "registeredassociateid" :
                        return RegisteredAssociateId;
                    case "updated" :
                        return Updated;
                    case "updatedassociateid" :
                        return UpdatedAssociateId;
                    case "updatedcount" :
                        return UpdatedCount;
                    default :
                        // Any name that does not match one of the seven columns after
                        // normalisation throws rather than returning null.
                        throw new ArgumentException( "Unknown field: " + fieldName );
                }
            }
            set
            {
                // Uses the same normalisation as the getter. The casts are unboxing conversions,
                // so the boxed type must match exactly: a boxed int for "updatedcount" throws
                // InvalidCastException, and null for any value-type column throws
                // NullReferenceException.
                switch( fieldName.ToLowerInvariant().Replace("_","") )
                {
                    case "foreignappid" :
                        // The key cannot be assigned by name; it is written instead by
                        // SetPrimaryKey, SetRowAsNew, Reset and the by-id query's UpdateRow.
                        throw new SoException( "It is not possible assign a value to the primary key.", true );
                    case "name" :
                        Name = (string)value;
                        return;
                    case "registered" :
                        Registered = (DateTime)value;
                        return;
                    case "registeredassociateid" :
                        RegisteredAssociateId = (int)value;
                        return;
                    case "updated" :
                        Updated = (DateTime)value;
                        return;
                    case "updatedassociateid" :
                        UpdatedAssociateId = (int)value;
                        return;
                    case "updatedcount" :
                        UpdatedCount = (short)value;
                        return;
                    default :
                        throw new ArgumentException( "Unknown field: " + fieldName );	
                }
            }
        }


        /// <summary>
        /// Uses the same mapping, casts and key refusal as the indexer setter, so both switches
        /// must be changed together when a column is added or renamed.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch( fieldName.ToLowerInvariant().Replace("_","") )
            {
                case "foreignappid" :
                    throw new SoException( "It is not possible assign a value to the primary key.", true );
                case "name" :
                    Name = (string)value;
                    return;
                case "registered" :
                    Registered = (DateTime)value;
                    return;
                case "registeredassociateid" :
                    RegisteredAssociateId = (int)value;
                    return;
                case "updated" :
                    Updated = (DateTime)value;
                    return;
                case "updatedassociateid" :
                    UpdatedAssociateId = (int)value;
                    return;
                case "updatedcount" :
                    UpdatedCount = (short)value;
                    return;
                default :
                    throw new ArgumentException( "Unknown field: " + fieldName );	
            }
        }


        /// <summary>
        /// Gets the persisted value of the field.
        /// </summary>
        /// <param name="field">The field to get the persisted value for.</param> 
        /// <returns>The persisted value of the field.</returns> 
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Because && binds tighter than ||, this reads as: the field belongs to this exact
            // TableInfo instance and the row is loaded, or the field belongs to the same table and
            // the row is new. For any other field the method returns null without checking the
            // name.
            if ( field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew )
            {
                switch ( field.Name.ToLowerInvariant().Replace("_","") )
                {
                    case "foreignappid" :
                        // Each column is gated by the read right from _sentries. Without that
                        // right, the type's default (0, empty string, MinValue) is returned in
                        // place of the stored value, so a caller must use
                        // IsPersistedFieldValueKnown to tell a denied read from a real zero.
                        return _sentries.FieldRight(_tableInfo.ForeignappId).CanDo(EFieldRight.Read) ? _persistedForeignappId : 0;
                    case "name" :
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    case "registered" :
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid" :
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated" :
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid" :
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount" :
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default :
                        // The exception is reached only when the table check passed; a foreign
                        // field with an unknown name gets null instead.
                        throw new ArgumentException( "Unknown field: " + field.Name );	
                }
            }
            return null;
        }


        /// <summary>
        /// Gets a value indicating whether the persisted field has a known value.
        /// </summary>
        /// <param name="field">The field to check.</param> 
        /// <returns><value>true</value> if the field has a known value, otherwise <value>false</value>.</returns> 
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, and "known" here simply means
            // read access is granted. An unknown column name falls through to false instead of
            // throwing.
            if ( field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew )
            {
                switch ( field.Name.ToLowerInvariant().Replace("_","") )
                {
                    case "foreignappid" :
                        return _sentries.FieldRight(_tableInfo.ForeignappId).CanDo(EFieldRight.Read);
                    case "name" :
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "registered" :
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid" :
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated" :
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid" :
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount" :
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }


        /// <summary>
        /// Taking the table info from the query makes the row and its query share one TableInfo
        /// instance, which the reference comparison in GetPersistedFieldValue relies on. With no
        /// query, the global table info is used.
        /// </summary>
        protected internal ForeignAppRow( ForeignAppRowIdxBase idx )
        :
            base( idx )
        {

			 if (idx != null) {
				_tableInfo = idx.TableInfo;  			
			} else {
	            _tableInfo = TablesInfo.GetForeignAppTableInfo();
			} 
	
    }


        /// <summary>
        /// Creates a new ForeignAppRow. This should only be used when inserting a new row.
        /// </summary>
        /// <returns>A new ForeignAppRow with its fields set to default values based on the system configuration.</returns> 
        public static ForeignAppRow CreateNew()
        {
            // The row is created through ClassFactory rather than with new, passing no constructor
            // arguments; the cast throws if the factory yields another type.
            return (ForeignAppRow)ClassFactory.Create(typeof(ForeignAppRow));
        }


        /// <summary>
        /// Creates a ForeignAppRow from an SoDataReader.
        /// </summary>
        /// <param name="reader">The reader containig the data.</param> 
        /// <returns>A new ForeignAppRow loaded with data from the reader.</returns> 
        public static ForeignAppRow GetFromReader( SoDataReader reader, ForeignAppTableInfo tableInfo )
        {
            // A row is always returned. If the reader's key column is null, nothing is loaded, so
            // the persisted key stays 0 and the row counts as new.
            ForeignAppRow foreignAppRow = CreateNew();

            if ( reader[tableInfo.ForeignappId] != null )
                foreignAppRow.Load( reader, tableInfo );
            
            return foreignAppRow;
        }

        /// <summary>
        /// Creates a ForeignAppRow from a prepared SQL search.
        /// </summary> 
        /// <param name="query">The prepared search object.</param> 
        /// <returns>The row that matched the search.</returns> 
		[CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ForeignAppRow> GetFromCustomSearchAsync(ForeignAppRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The CreateSyncVersion attribute makes the Zomp source generator emit a synchronous
            // counterpart of this method, leaving out the nullable directive.
            return await query.ToForeignAppRowAsync(cancellationToken);
        }

        /// <summary>
        /// Fetches the associated row from the linked table.
        /// </summary> 
        /// <param name="foreignappId">Parameter in linked queried.</param> 
        /// <returns>The requested ForeignAppRow.</returns> 
        public static async Task<ForeignAppRow> GetFromIdxForeignappIdAsync(int foreignappId, CancellationToken cancellationToken = default) 
        { 
            // Builds a one-key query whose restriction matches the given id, then loads a single
            // row through it.
            IdxForeignappId query = new IdxForeignappId(foreignappId);
            return await query.ToForeignAppRowAsync(cancellationToken); 
        } 


        /// <summary>
        /// Gets the TableInfo associated with this row.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Gets the ForeignAppTableInfo associated with this row.
        /// </summary>
        public ForeignAppTableInfo ForeignAppTableInfo
        {
            // Returns the same object as TableInfo, typed as the table-specific class so callers
            // can reach its column fields.
            get { return _tableInfo; }
        }

        /// <summary>
        /// Sets default values.
        /// </summary> 
        /// <param name="strategy">Determines how defaults assignment should be performed.</param> 
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Defaulting is handed entirely to RowDefaulter, which receives this row and the
            // chosen strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns a string describing the state of the row.
        /// </summary>
        /// <returns>A string describing the state of the row.</returns>
        public override string ToString()
        {
            // Example: a new row with current key -1 and Name "X" gives "ForeignApp [New] [Dirty]
            // (-1) X, ". The trailing separator is kept, and the name part is omitted when Name is
            // empty.
            var result = "ForeignApp ";

            if (IsNew) result += "[New] ";
            if (IsDirty) result += "[Dirty] ";

            result += "(" + ForeignappId + ") ";

            if (_currentName != string.Empty) result += _currentName + ", ";

            return result;
        }

        /// <summary>
        /// The value of the primary key of the current row.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            // Uses the current key rather than the persisted one, so a key set by SetPrimaryKey is
            // already what identifies the row.
            get { return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentForeignappId)); }
        }

        /// <summary>
        /// The primary key of the current row.
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.ForeignappId; }
        }

        /// <summary>
        /// Gets a value indicating if the row is new or not.
        /// </summary>
        public override bool IsNew
        {
            // Newness is derived, not stored: a row loaded with key 42 reports false, and after
            // SetRowAsNew it reports true because the persisted key is 0.
            get { return _persistedForeignappId == 0; }
        }

        /// <summary>
        /// Sets the row to be a new row.
        /// </summary> 
        public override void SetRowAsNew()
        {
            // With the persisted key at 0 and the current key at -1, the row becomes both new and
            // dirty. Insert pairs then carry -1 as the key unless SetPrimaryKey replaces it first.
            _persistedForeignappId = 0;
            _currentForeignappId = -1;
        }

        /// <summary>
        /// Gets a value indicating if the row is dirty or not.
        /// </summary>
        public override bool IsDirty
        {
            get
            { 
            	// Dirtiness is recomputed on every call, so setting a property back to its
            	// persisted value makes the row clean again. String comparison is ordinal and
            	// case-sensitive, so "abc" against "ABC" counts as a change.
            	return 
            	   _currentForeignappId != _persistedForeignappId ||
            	   _currentName != _persistedName ||
            	   _currentRegistered != _persistedRegistered ||
            	   _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
            	   _currentUpdated != _persistedUpdated ||
            	   _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
            	   _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// Gives the column/parameter pairs for the SQL command: a new row sends all seven columns
        /// including the key, and a loaded row sends only the columns whose current value differs
        /// from the persisted one.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();
                if ( IsNew )
                {
            		pairs[_tableInfo.ForeignappId] = S.Parameter(_currentForeignappId);
            		pairs[_tableInfo.Name] = S.Parameter(_currentName);
            		pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            		pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            		pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            		pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            		pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                	// An update is keyed on the persisted value, so a loaded row whose current key
                	// has moved (for example persisted 42, current 43) throws instead of producing
                	// an update.
                	if (_currentForeignappId != _persistedForeignappId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. ForeignApp.ForeignappId) should be the same for an SQL UPDATE command!", true);
                    // Unchanged columns are left out, so a clean loaded row yields an empty
                    // collection.
                    if ( _currentName != _persistedName )
                        pairs[_tableInfo.Name] = S.Parameter(_currentName);
                    if ( _currentRegistered != _persistedRegistered )
                        pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if ( _currentRegisteredAssociateId != _persistedRegisteredAssociateId )
                        pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if ( _currentUpdated != _persistedUpdated )
                        pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if ( _currentUpdatedAssociateId != _persistedUpdatedAssociateId )
                        pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if ( _currentUpdatedCount != _persistedUpdatedCount )
                        pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                return pairs;
            }
        }

        /// <summary>
        /// Gets the ForeignappId value.
        /// </summary> 
        public virtual int ForeignappId
        {
            get { return _currentForeignappId; }
        }

        /// <summary>
        /// Gets or sets the Name value.
        /// </summary> 
        public virtual string Name
        {
            get { return _currentName; }
            set
            {
                // The setters only store the value; they do not record changes, because IsDirty is
                // computed by comparing against the persisted fields.
                if (_currentName != value) {
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Registered value.
        /// </summary> 
        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                if (_currentRegistered != value) {
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the RegisteredAssociateId value.
        /// </summary> 
        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                if (_currentRegisteredAssociateId != value) {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the Updated value.
        /// </summary> 
        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                if (_currentUpdated != value) {
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the UpdatedAssociateId value.
        /// </summary> 
        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                if (_currentUpdatedAssociateId != value) {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the UpdatedCount value.
        /// </summary> 
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount != value) {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Reset the row to its persisted state.
        /// </summary> 
        protected override void Reset()
        {
            // Copies every persisted value into the current field, discarding edits; afterwards
            // IsDirty is false.
            _currentForeignappId = _persistedForeignappId;
            _currentName = _persistedName;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }


        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast throws if the caller passes table info for another table.
            _tableInfo = (ForeignAppTableInfo)tableInfo;

            // These are unboxing casts, so each reader value must already have the exact column
            // type; a value of another type throws InvalidCastException.
            _persistedForeignappId = (int)reader[_tableInfo.ForeignappId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Reset is required after loading: without it the current fields would keep their
            // defaults and a freshly loaded row would look dirty.
            Reset();
        }

        /// <summary>
        /// Only the current key changes here; the persisted key, and with it IsNew, is updated in
        /// OnSavedAsync after a successful save.
        /// </summary>
        protected override void SetPrimaryKey(Int32 primaryKey)
        {
            _currentForeignappId = primaryKey;
        }


        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save step; the column values come from
            // InnerFieldValuePairs.
            await base.OnSaveAsync(batchSave);
        }


        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Only a successful insert or update makes the current values the new persisted state,
            // so IsDirty becomes false and, for example, an insert that assigned key 17 leaves
            // IsNew false. A failed save or any other SQL type leaves the row dirty.
            if ( bSucceeded && ((SqlType == SqlType.IsInsert) || (SqlType == SqlType.IsUpdate)) )
            {
                _persistedForeignappId = _currentForeignappId;
                _persistedName = _currentName;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;

            }

            // The base hook runs after the copy, so it already sees the row in its saved state.
            await base.OnSavedAsync(bSucceeded);
        }


        /// <summary>
        /// Validate the values of the fields in the row before saving.
        /// </summary>
        /// <param name="rowValidator">The <see cref="ZenreTix.CRM.Rows.RowValidator"/> instance that handles error messages.</param>
        public override void Validate(RowValidator rowValidator)
        {
            
            /* ForeignappId */
            rowValidator.ValidateField(ref _currentForeignappId, _tableInfo.ForeignappId);
            
            /* Name */
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            
            /* Registered */
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            
            /* RegisteredAssociateId */
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            
            /* Updated */
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            
            /* UpdatedAssociateId */
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            
            /* UpdatedCount */
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
   
        }

	
        /// <summary>
        /// Creates a ForeignAppRow from a prepared SQL search.
        /// </summary> 
        /// <param name="query">The prepared search object.</param> 
        /// <returns>The row that matched the search.</returns> 
        public static ForeignAppRow GetFromCustomSearch( ForeignAppRow.CustomSearch query )
        {
            // Synchronous form of GetFromCustomSearchAsync; it runs the search and loads the
            // matching row.
            return query.ToForeignAppRow();
        }

        /// <summary>
        /// Abstract class used for life-time management of indexed SQL queries
        /// </summary> 
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ForeignAppRowIdxBase : ZenreTix.CRM.Rows.IdxBase<ZenreTix.CRM.Data.ForeignAppTableInfo>
        {
            /// <summary>
            /// These conversions run the query and load from the database inside what looks like a
            /// plain assignment, for example ForeignAppRow r = new IdxForeignappId(5).
            /// </summary>
            public static implicit operator ForeignAppRow(ForeignAppRowIdxBase pThis)
            {
                return pThis.ToForeignAppRow();
            }

            public static implicit operator ForeignAppRows(ForeignAppRowIdxBase pThis)
            {
                return pThis.ToForeignAppRows();
            }

            /// <summary>
            /// Every query binds to the global table info, so each row built from a query shares
            /// that instance.
            /// </summary>
            protected ForeignAppRowIdxBase()
            : base(ZenreTix.Data.TablesInfo.GetForeignAppTableInfo())
            {
            }

            /// <summary>
            /// Gets the ForeignAppTableInfo associated with this query.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ForeignAppTableInfo ForeignAppTableInfo
            {
                get { return this.TableInfo; }
            }

            /// <summary>
            /// Fetches the requested row using this query object.
            /// </summary> 
            /// <returns>The requested ForeignAppRow.</returns> 
			[CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ForeignAppRow> ToForeignAppRowAsync(CancellationToken cancellationToken = default) 
            {
                // Passing null means no load handler takes part in loading the row.
                return await ToForeignAppRowAsync(null, cancellationToken);
            }

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ForeignAppRow> ToForeignAppRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The query itself is given to the factory as the constructor argument, so the row
				// takes its table info from this query before RowLoadAsync fills it.
				ForeignAppRow row = (ForeignAppRow)ClassFactory.Create(typeof(ForeignAppRow), new object[] { this });
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

            /// <summary>
            /// Fetches the requested rows using this query object.
            /// </summary> 
            /// <returns>The requested ForeignAppRows.</returns> 
			[CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ForeignAppRows> ToForeignAppRowsAsync(CancellationToken cancellationToken = default) 
            {
                return await ToForeignAppRowsAsync(null, cancellationToken);
            }

			[CreateSyncVersion(OmitNullableDirective = true)]
			public async Task<ForeignAppRows> ToForeignAppRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built directly with new rather than through ClassFactory, and
				// it is given this query to load from.
				ForeignAppRows rows = new ForeignAppRows(this);
            	await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

			public ForeignAppRow ToForeignAppRow() 
			{
				// Synchronous path: it builds the row the same way as the asynchronous overloads
				// but loads it with RowLoad.
				return ToForeignAppRow(null);
			}

			public ForeignAppRow ToForeignAppRow(ITableRowLoadHandler handler)
			{
				ForeignAppRow row = (ForeignAppRow)ClassFactory.Create(typeof(ForeignAppRow), new object[] { this });
				row.RowLoad(handler);
				return row;
			}

			public ForeignAppRows ToForeignAppRows() 
			{
				return ToForeignAppRows(null);
			}

			public ForeignAppRows ToForeignAppRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				ForeignAppRows rows = new ForeignAppRows(this);
            	rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
        }

        /// <summary>
        /// Adds no members; it is the shared base of the by-id query and CustomSearch.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ForeignAppRowIdx
        : ForeignAppRow.ForeignAppRowIdxBase
        {
                
        }

		
        /// <summary>
        /// Used to fetch a row by its ForeignappId.
        /// </summary> 
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxForeignappId
        : ForeignAppRow.ForeignAppRowIdx
        {

            int _foreignappId;

            public IdxForeignappId(int foreignappId)
            {
            	// The id is used twice: UpdateRow writes it into the row's current key, and
            	// InnerRestriction matches it with an equality test.
            	_foreignappId = foreignappId;
            }

            /// <summary>
            /// Sets all parameters of this query in the received row.
            /// </summary> 
            /// <param name="baseRow">The <see cref="ZenreTix.Data.TableRowBase" /> to be updated with the parameter value(s).</param> 
            public override void UpdateRow(TableRowBase baseRow)
            {				
            	((ForeignAppRow)baseRow)._currentForeignappId = _foreignappId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Produces a restriction of the form ForeignappId equals a parameter holding the
                // stored id.
                get { return TableInfo.ForeignappId.Equal(S.Parameter(_foreignappId)); }
            }

        }

        /// <summary>
        /// Abstract class extending the IdxBase , used for life-time management of indexed SQL queries
        /// </summary> 
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch
        : ForeignAppRow.ForeignAppRowIdx
        {
            /// <summary>
            /// A null restriction means nothing has been set yet. RestrictionAnd and RestrictionOr
            /// both treat null as the starting point, and setting Restriction to null clears the
            /// search.
            /// </summary>
            Restriction _restriction = null;
            OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by object is created once per search and is exposed through a getter
                // only, so callers add sort terms to this same object.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty because a custom search has no single key value to copy into the loaded
            /// row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction 
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // Terms are combined in call order from the left: And(a), then Or(b), then And(c)
                // builds a.Or(b).And(c), so the order of calls decides the grouping.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // When nothing is set yet, the first term becomes the whole restriction whichever
                // combining method is called.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

    }

    /// <summary>
    /// Represents a data transfer object for the data held by a ForeignAppRow.
    /// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ForeignAppRecordData
    {
        /// <summary>
        /// Public fields with the same names and defaults as the row's fields; no code here copies
        /// values between this record and a row.
        /// </summary>
        public int ForeignappId;
        public string Name = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;

        public ForeignAppRecordData()
        {
        }
    }
}
