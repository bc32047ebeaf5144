/*
 * Wraps one ConnectionConfigField row as an object that keeps two copies of every column: the
 * persisted values from the last load or successful save, and the current values that callers
 * edit. Loading fills the persisted copy from a reader and then copies it into the current copy.
 * IsDirty compares the two copies, and InnerFieldValuePairs turns them into every column for an
 * insert or only the changed columns for an update. After a successful insert or update,
 * OnSavedAsync copies current into persisted again, so the row reads as clean. Nested index
 * classes describe which row to fetch, either by primary key or by a caller-built restriction, and
 * they create and load rows through ClassFactory.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using ZenreTix.CRM.Data;
    using Zomp.SyncMethodGenerator;

    /// <summary>
    /// Wraps a row in the ConnectionConfigField table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ConnectionConfigFieldRow : TableRowBase
    {
        // Fields
        private ConnectionConfigFieldTableInfo _tableInfo;
        /// <summary>
        /// Persisted values hold what was last read by OnLoad or written by a successful save.
        /// IsNew looks only at the persisted primary key, and IsDirty compares each persisted value
        /// with its current counterpart.
        /// </summary>
        protected int _persistedConnectionConfigFieldId;
        protected int _persistedErpConnectionId;
        protected int _persistedQuoteConnectionId;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        /// <summary>
        /// Current values are what the public properties read and write, and what
        /// InnerFieldValuePairs sends to the database. Reset and OnLoad overwrite them from the
        /// persisted set.
        /// </summary>
        protected int _currentConnectionConfigFieldId;
        protected int _currentErpConnectionId;
        protected int _currentQuoteConnectionId;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        
        /// <summary>
        /// Gets or sets the field with the specified field name.
        /// </summary>
        /// <value>The field value.</value>
        public override object this[string fieldName]
        {
            get
            {
                // The name is lowercased and its underscores are removed before matching, so
                // "Field_Key", "FIELDKEY" and "fieldKey" all reach the FieldKey case. A name that
                // matches no column throws ArgumentException, and a null name throws
                // NullReferenceException from ToLowerInvariant.
                switch ( fieldName.ToLowerInvariant().Replace("_", "") )
                {
                    case "connectionconfigfieldid": return this.ConnectionConfigFieldId;
                    case "erpconnectionid": return this.ErpConnectionId;
                    case "quoteconnectionid": return this.QuoteConnectionId;
                    case "fieldkey": return this.FieldKey;
                    case "fieldvalue": return this.FieldValue;
                    case "registered": return this.Registered;
                    case "registeredassociateid": return this.RegisteredAssociateId;
                    case "updated": return this.Updated;
                    case "updatedassociateid": return this.UpdatedAssociateId;
                    case "updatedcount": return this.UpdatedCount;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Values are cast straight to the column type. A boxed value of another type
                // throws InvalidCastException, and null for an int, short or DateTime column
                // throws NullReferenceException on unboxing. Null for a string column is stored as
                // is.
                switch ( fieldName.ToLowerInvariant().Replace("_", "") )
                {
                    // The primary key cannot be assigned by name. It changes only through OnLoad,
                    // SetPrimaryKey or an index's UpdateRow.
                    case "connectionconfigfieldid":
                        throw new SoException("It is not possible assign a value to the primary key.", true); 
                    case "erpconnectionid": this.ErpConnectionId = (int)value; break;
                    case "quoteconnectionid": this.QuoteConnectionId = (int)value; break;
                    case "fieldkey": this.FieldKey = (string)value; break;
                    case "fieldvalue": this.FieldValue = (string)value; break;
                    case "registered": this.Registered = (DateTime)value; break;
                    case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
                    case "updated": this.Updated = (DateTime)value; break;
                    case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
                    case "updatedcount": this.UpdatedCount = (short)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        
        /// <summary>
        /// Name-based setter used by the base class. It has the same normalization, casts and
        /// primary-key refusal as the indexer setter, and it goes through the same virtual
        /// properties.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch ( fieldName.ToLowerInvariant().Replace("_", "") )
            {
                case "connectionconfigfieldid":
                    throw new SoException("It is not possible assign a value to the primary key.", true); 
                case "erpconnectionid": this.ErpConnectionId = (int)value; break;
                case "quoteconnectionid": this.QuoteConnectionId = (int)value; break;
                case "fieldkey": this.FieldKey = (string)value; break;
                case "fieldvalue": this.FieldValue = (string)value; break;
                case "registered": this.Registered = (DateTime)value; break;
                case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
                case "updated": this.Updated = (DateTime)value; break;
                case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
                case "updatedcount": this.UpdatedCount = (short)value; break;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        
        /// <summary>
        /// Gets a value from the last load or save.
        /// </summary>
        /// <returns>
        /// Returns null if the field is unknown or if the field does not belong to this instance. Otherwise returns the last loaded value for the field.
        /// </returns>
        /// <remarks>
        /// This method is particularly useful for table-row customizers, as the customizer does not know to which exact table-row the call will be dispatched to.
        /// </remarks>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row only answers for a FieldInfo whose Parent is the very TableInfo object
            // it was loaded with. A new row accepts any TableInfo that IsSameTable reports as the
            // same table. Any other field gets null.
            if ( (field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew) )
                switch ( field.Name.ToLowerInvariant().Replace("_", "") )
                {
                    // Each case returns the persisted value only when the field right allows Read.
                    // Otherwise it returns the type's default, so a caller without read rights on
                    // a loaded key of 42 gets 0.
                    case "connectionconfigfieldid": return (this._sentries.FieldRight(_tableInfo.ConnectionConfigFieldId).CanDo(EFieldRight.Read) ? this._persistedConnectionConfigFieldId : 0);
                    case "erpconnectionid": return (this._sentries.FieldRight(_tableInfo.ErpConnectionId).CanDo(EFieldRight.Read) ? this._persistedErpConnectionId : 0);
                    case "quoteconnectionid": return (this._sentries.FieldRight(_tableInfo.QuoteConnectionId).CanDo(EFieldRight.Read) ? this._persistedQuoteConnectionId : 0);
                    // For string columns a denied read yields string.Empty rather than null.
                    case "fieldkey": return (this._sentries.FieldRight(_tableInfo.FieldKey).CanDo(EFieldRight.Read) ? this._persistedFieldKey : string.Empty);
                    case "fieldvalue": return (this._sentries.FieldRight(_tableInfo.FieldValue).CanDo(EFieldRight.Read) ? this._persistedFieldValue : string.Empty);
                    case "registered": return (this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? this._persistedRegistered : DateTime.MinValue);
                    case "registeredassociateid": return (this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? this._persistedRegisteredAssociateId : 0);
                    case "updated": return (this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? this._persistedUpdated : DateTime.MinValue);
                    case "updatedassociateid": return (this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? this._persistedUpdatedAssociateId : 0);
                    // The default is cast to short so the boxed result has the same type as the
                    // column, just as the int and DateTime defaults do.
                    case "updatedcount": return (this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? this._persistedUpdatedCount : (short)0);
                    // An unrecognized name on a matching table throws here. Null comes back only
                    // when the table check above fails.
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            else
                return null;
        }
    
        /// <summary>
        /// Gets a value indicating whether there is a value in the last loaded data for the requested field.
        /// </summary>
        /// <remarks>
        /// This method is particularly useful for table-row customizers, as the customizer does not know to which exact object the call will be dispatched to. This method is much faster than calling GetPersistedFieldValue and test the return value for null.
        /// </remarks>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table check as GetPersistedFieldValue, but the answer depends only on
            // the Read right and not on the stored value.
            if ( (field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew) )
                switch ( field.Name.ToLowerInvariant().Replace("_", "") )
                {
                    case "connectionconfigfieldid": return this._sentries.FieldRight(_tableInfo.ConnectionConfigFieldId).CanDo(EFieldRight.Read);
                    case "erpconnectionid": return this._sentries.FieldRight(_tableInfo.ErpConnectionId).CanDo(EFieldRight.Read);
                    case "quoteconnectionid": return this._sentries.FieldRight(_tableInfo.QuoteConnectionId).CanDo(EFieldRight.Read);
                    case "fieldkey": return this._sentries.FieldRight(_tableInfo.FieldKey).CanDo(EFieldRight.Read);
                    case "fieldvalue": return this._sentries.FieldRight(_tableInfo.FieldValue).CanDo(EFieldRight.Read);
                    case "registered": return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    // Unlike GetPersistedFieldValue, an unrecognized name returns false instead of
                    // throwing.
                    default: return false;
                }
            else
                return false;
        }
    
        /// <summary>
        /// String and DateTime columns start at string.Empty and DateTime.MinValue. Before any
        /// load, comparisons in IsDirty and the checks in ToString therefore see these defaults and
        /// not null.
        /// </summary>
        protected string _persistedFieldKey = string.Empty;
        protected string _persistedFieldValue = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected string _currentFieldKey = string.Empty;
        protected string _currentFieldValue = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;

        /// <summary>
        /// Constructs a wrapper for a row in the ConnectionConfigField table.
        /// </summary>
        protected internal ConnectionConfigFieldRow(ConnectionConfigFieldRowIdxBase idx) : base(idx)
        {
            // Rows built by an index take that index's TableInfo. A row built without one uses the
            // table info from TablesInfo.
            if ( idx != null )
                this._tableInfo = idx.TableInfo;
            else
                this._tableInfo = TablesInfo.GetConnectionConfigFieldTableInfo();
        }

        /// <summary>
        /// Creates a new wrapper row for a new row in the ConnectionConfigField table.
        /// </summary>
        public static ConnectionConfigFieldRow CreateNew()
        {
            // The constructor is protected internal, so creation goes through ClassFactory. The
            // cast means the factory's result must be a ConnectionConfigFieldRow or a subclass.
            return (ConnectionConfigFieldRow)ClassFactory.Create(typeof(ConnectionConfigFieldRow));
        }    

        /// <summary>
        /// Gets the wrapper for a row in the ConnectionConfigField table at current position in the data reader.
        /// </summary>
        /// <param name="reader">An open data reader.</param>
        /// <param name="tableInfo">This must be the same object as the TableInfo property of the data base row.</param>
        public static ConnectionConfigFieldRow GetFromReader(SoDataReader reader, ConnectionConfigFieldTableInfo tableInfo)
        {
            // A fresh row is always returned. It is loaded only when the reader holds a non-null
            // primary key; otherwise the caller gets the unloaded row with its defaults.
            ConnectionConfigFieldRow row = ConnectionConfigFieldRow.CreateNew();
            if ( reader[tableInfo.ConnectionConfigFieldId] != null )
                row.Load(reader, tableInfo);    // Reads all fields' values and set the current values.
            return row;
        }
        
        /// <summary>
        /// Loads the row matching the given custom search.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ConnectionConfigFieldRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Delegates to the search's own async conversion, which creates the row and runs the
            // query.
            return await query.ToConnectionConfigFieldRowAsync(cancellationToken);
        }

        /// <summary>
        /// Loads the row with the given primary key.
        /// </summary>
        public static async Task<ConnectionConfigFieldRow> GetFromIdxConnectionConfigFieldIdAsync(int connectionConfigFieldId, CancellationToken cancellationToken = default)
        {
            // Builds a primary-key index for the given id and loads through it. The result comes
            // from the same path as any other index, so a missing row is handled by RowLoadAsync
            // and not here.
            IdxConnectionConfigFieldId query = new IdxConnectionConfigFieldId(connectionConfigFieldId);
            return await query.ToConnectionConfigFieldRowAsync(cancellationToken);
        }    

    
        
        /// <summary>
        /// <p>Gets the TableInfo of this row.</p>
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }    

        /// <summary>
        /// <p>Gets the TableInfo of this row.</p>
        /// </summary>
        public ConnectionConfigFieldTableInfo ConnectionConfigFieldTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }    
        
        /// <summary>
        /// Defaults are applied by RowDefaulter using the given strategy. This method adds nothing
        /// of its own.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        
        /// <summary>
        /// Creates a string with IsNew, IsDirty, primary key value and up to two other columns.
        /// </summary>
        public override string ToString()
        {
            // Example: a new row whose FieldKey was set to "k" and whose FieldValue is empty gives
            // "ConnectionConfigField [New] [Dirty] (0) k, ". The row is dirty because the key
            // differs from the persisted empty string, and the trailing ", " is kept.
            string s = "ConnectionConfigField ";
            if ( this.IsNew )
                s += "[New] ";
            if ( this.IsDirty )
                s += "[Dirty] ";
            s += "(" + ConnectionConfigFieldId.ToString() + ") ";
            if ( this._currentFieldKey != string.Empty )
                s += this._currentFieldKey + ", ";
            if ( this._currentFieldValue != string.Empty )
                s += this._currentFieldValue + ", ";
            return s;
        }

        
        protected override Parameter InnerPrimaryKeyValue
        {
            // The current key, not the persisted one, identifies the row in generated SQL.
            get { return S.Parameter(Convert.ToInt32(_currentConnectionConfigFieldId)); }
        }
        
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.ConnectionConfigFieldId; }
        }
        
        public override bool IsNew
        {
            // A row counts as new exactly while its persisted key is 0. A row loaded with key 42
            // is not new, and SetRowAsNew makes it new again.
            get { return _persistedConnectionConfigFieldId == 0; }
        }
        
        public override void SetRowAsNew()
        {
            // Persisted 0 makes IsNew true, and current -1 differs from it, so IsDirty is true as
            // well. The next save then takes the insert branch with every column.
            _persistedConnectionConfigFieldId = 0;
            _currentConnectionConfigFieldId =-1;
        }
            
        public override bool IsDirty
        {
            get { 
        
                // Returns at the first column whose current value differs from its persisted
                // value. Assigning a property back to its persisted value makes the row clean
                // again, because nothing else records a change.
                if ( this._currentConnectionConfigFieldId != this._persistedConnectionConfigFieldId )
                    return true;
                
                if ( this._currentErpConnectionId != this._persistedErpConnectionId )
                    return true;
                
                if ( this._currentQuoteConnectionId != this._persistedQuoteConnectionId )
                    return true;
                
                if ( this._currentFieldKey != this._persistedFieldKey )
                    return true;
                
                if ( this._currentFieldValue != this._persistedFieldValue )
                    return true;
                
                if ( this._currentRegistered != this._persistedRegistered )
                    return true;
                
                if ( this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId )
                    return true;
                
                if ( this._currentUpdated != this._persistedUpdated )
                    return true;
                
                if ( this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId )
                    return true;
                
                if ( this._currentUpdatedCount != this._persistedUpdatedCount )
                    return true;
                
                return false;
                }
        }
        
        
        protected override ArgumentParameterCollection InnerFieldValuePairs 
        { 
            get 
            {
                ArgumentParameterCollection args = new ArgumentParameterCollection();
                // New rows send every column, including the current primary key, so an insert
                // always lists the full column set.
                if ( this.IsNew )
                {
                    args[_tableInfo.ConnectionConfigFieldId] = S.Parameter(_currentConnectionConfigFieldId);
                    args[_tableInfo.ErpConnectionId] = S.Parameter(_currentErpConnectionId);
                    args[_tableInfo.QuoteConnectionId] = S.Parameter(_currentQuoteConnectionId);
                    args[_tableInfo.FieldKey] = S.Parameter(_currentFieldKey);
                    args[_tableInfo.FieldValue] = S.Parameter(_currentFieldValue);
                    args[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    args[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    args[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    args[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    args[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {

                    // An update is keyed on the persisted key. For example, a row loaded with key
                    // 42 whose current key was set to 43 by SetPrimaryKey throws here instead of
                    // updating.
                    if ( _currentConnectionConfigFieldId != _persistedConnectionConfigFieldId )
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ConnectionConfigField.ConnectionConfigFieldId) should be the same for an SQL UPDATE command!", true);

                    // Only changed columns are added, so an unmodified loaded row yields an empty
                    // collection.
                    if ( this._currentErpConnectionId != this._persistedErpConnectionId )
                        args[_tableInfo.ErpConnectionId] = S.Parameter(_currentErpConnectionId);

                    if ( this._currentQuoteConnectionId != this._persistedQuoteConnectionId )
                        args[_tableInfo.QuoteConnectionId] = S.Parameter(_currentQuoteConnectionId);

                    if ( this._currentFieldKey != this._persistedFieldKey )
                        args[_tableInfo.FieldKey] = S.Parameter(_currentFieldKey);

                    if ( this._currentFieldValue != this._persistedFieldValue )
                        args[_tableInfo.FieldValue] = S.Parameter(_currentFieldValue);

                    if ( this._currentRegistered != this._persistedRegistered )
                        args[_tableInfo.Registered] = S.Parameter(_currentRegistered);

                    if ( this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId )
                        args[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

                    if ( this._currentUpdated != this._persistedUpdated )
                        args[_tableInfo.Updated] = S.Parameter(_currentUpdated);

                    if ( this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId )
                        args[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

                    if ( this._currentUpdatedCount != this._persistedUpdatedCount )
                        args[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

                }
                return args;
            }
        }
        

        /// <summary>
        /// Gets the current value of the ConnectionConfigFieldId field. This is the primary key of this row.
        /// </summary>
        public virtual int ConnectionConfigFieldId
        {
            get 
            {
                // The key is read-only from outside and always reflects the current key.
                return _currentConnectionConfigFieldId;
            }
        }
        
        /// <summary>
        /// Gets or sets the current value of the ErpConnectionId field.
        /// </summary>
        public virtual int ErpConnectionId
        {
            get 
            { 
                return _currentErpConnectionId;
            }
            set 
            { 
                // The equality check only skips a redundant store. No change flag is kept, so
                // dirtiness always comes from comparing with the persisted value.
                if ( _currentErpConnectionId != value )
                {
                    _currentErpConnectionId = value;
                }
            }
        }    
                
        /// <summary>
        /// Gets or sets the current value of the QuoteConnectionId field.
        /// </summary>
        public virtual int QuoteConnectionId
        {
            get 
            { 
                return _currentQuoteConnectionId;
            }
            set 
            { 
                if ( _currentQuoteConnectionId != value )
                {
                    _currentQuoteConnectionId = value;
                }
            }
        }    
                
        /// <summary>
        /// Gets or sets the current value of the FieldKey field.
        /// </summary>
        public virtual string FieldKey
        {
            get 
            { 
                return _currentFieldKey;
            }
            set 
            { 
                if ( _currentFieldKey != value )
                {
                    _currentFieldKey = value;
                }
            }
        }    
                
        /// <summary>
        /// Gets or sets the current value of the FieldValue field.
        /// </summary>
        public virtual string FieldValue
        {
            get 
            { 
                return _currentFieldValue;
            }
            set 
            { 
                if ( _currentFieldValue != value )
                {
                    _currentFieldValue = value;
                }
            }
        }    
                
        /// <summary>
        /// Gets or sets the current value of the Registered field.
        /// </summary>
        public virtual DateTime Registered
        {
            get 
            { 
                return _currentRegistered;
            }
            set 
            { 
                if ( _currentRegistered != value )
                {
                    _currentRegistered = value;
                }
            }
        }    
                
        /// <summary>
        /// Gets or sets the current value of the RegisteredAssociateId field.
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get 
            { 
                return _currentRegisteredAssociateId;
            }
            set 
            { 
                if ( _currentRegisteredAssociateId != value )
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }    
                
        /// <summary>
        /// Gets or sets the current value of the Updated field.
        /// </summary>
        public virtual DateTime Updated
        {
            get 
            { 
                return _currentUpdated;
            }
            set 
            { 
                if ( _currentUpdated != value )
                {
                    _currentUpdated = value;
                }
            }
        }    
                
        /// <summary>
        /// Gets or sets the current value of the UpdatedAssociateId field.
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get 
            { 
                return _currentUpdatedAssociateId;
            }
            set 
            { 
                if ( _currentUpdatedAssociateId != value )
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }    
                
        /// <summary>
        /// Gets or sets the current value of the UpdatedCount field.
        /// </summary>
        public virtual short UpdatedCount
        {
            get 
            { 
                return _currentUpdatedCount;
            }
            set 
            { 
                if ( _currentUpdatedCount != value )
                {
                    _currentUpdatedCount = value;
                }
            }
        }    
                
        /// <summary>
        /// Reverts all modifications with the values loaded from the database.
        /// </summary>
        protected override void Reset()
        {
            // Copies every persisted value into the current set, discarding edits including a
            // changed primary key. OnLoad also relies on this to leave a freshly loaded row clean.
            this._currentConnectionConfigFieldId = _persistedConnectionConfigFieldId;
            this._currentErpConnectionId = _persistedErpConnectionId;
            this._currentQuoteConnectionId = _persistedQuoteConnectionId;
            this._currentFieldKey = _persistedFieldKey;
            this._currentFieldValue = _persistedFieldValue;
            this._currentRegistered = _persistedRegistered;
            this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            this._currentUpdated = _persistedUpdated;
            this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            this._currentUpdatedCount = _persistedUpdatedCount;
        }
        
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            this._tableInfo = ((ConnectionConfigFieldTableInfo)tableInfo); // The object tableInfo has always born created from ConnectionConfigFieldRow, thus the cast will always succeed.
            // Each reader value is unboxed to the exact column type, so a value of any other boxed
            // type throws InvalidCastException.
            this._persistedConnectionConfigFieldId = (int) reader[_tableInfo.ConnectionConfigFieldId];
            this._persistedErpConnectionId = (int) reader[_tableInfo.ErpConnectionId];
            this._persistedQuoteConnectionId = (int) reader[_tableInfo.QuoteConnectionId];
            this._persistedFieldKey = (string) reader[_tableInfo.FieldKey];
            this._persistedFieldValue = (string) reader[_tableInfo.FieldValue];
            this._persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            this._persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            this._persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            this._persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            this._persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];
            // Reset runs after all persisted values are read, so the loaded row starts with
            // current equal to persisted and IsDirty false.
            Reset();
        }
        
        /// <summary>
        /// Only the current key is set here. The persisted key follows after a successful insert or
        /// update in OnSavedAsync, so until then IsNew stays true for a new row.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            this._currentConnectionConfigFieldId = primaryKey;
        }
        
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // No per-table work is added before the base save logic.
            await base.OnSaveAsync(batchSave);
        }
        
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // The copy happens only after a successful insert or update, so a failed save leaves
            // the row dirty with the edits intact. Because the copy comes before the base call,
            // the base handling already sees the row as clean and, once its key is non-zero, as
            // not new.
            if ( bSucceeded == true )
                if ( SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate )
                {
                    this._persistedConnectionConfigFieldId = this._currentConnectionConfigFieldId;
                    this._persistedErpConnectionId = this._currentErpConnectionId;
                    this._persistedQuoteConnectionId = this._currentQuoteConnectionId;
                    this._persistedFieldKey = this._currentFieldKey;
                    this._persistedFieldValue = this._currentFieldValue;
                    this._persistedRegistered = this._currentRegistered;
                    this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
                    this._persistedUpdated = this._currentUpdated;
                    this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
                    this._persistedUpdatedCount = this._currentUpdatedCount;
                }
            await base.OnSavedAsync(bSucceeded);
        }    
        
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by reference, so the validator can change values in
            // place. Persisted values are untouched, so any such change makes the row dirty.
            rowValidator.ValidateField(ref _currentConnectionConfigFieldId, _tableInfo.ConnectionConfigFieldId);
            rowValidator.ValidateField(ref _currentErpConnectionId, _tableInfo.ErpConnectionId);
            rowValidator.ValidateField(ref _currentQuoteConnectionId, _tableInfo.QuoteConnectionId);
            rowValidator.ValidateField(ref _currentFieldKey, _tableInfo.FieldKey);
            rowValidator.ValidateField(ref _currentFieldValue, _tableInfo.FieldValue);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        
        
        /// <summary>
        /// Loads the row matching the given custom search.
        /// </summary>
        public static ConnectionConfigFieldRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync.
            return query.ToConnectionConfigFieldRow();
        }
        
        /// <summary>
        /// Represents primary key search arguments in the ConnectionConfigField table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ConnectionConfigFieldRowIdxBase : IdxBase<ConnectionConfigFieldTableInfo>
        {
            /// <summary>
            /// The conversion performs a synchronous database load. Assigning an index to a
            /// ConnectionConfigFieldRow variable therefore runs a query.
            /// </summary>
            public static implicit operator ConnectionConfigFieldRow(ConnectionConfigFieldRowIdxBase pThis)
            {
                return pThis.ToConnectionConfigFieldRow();
            }

            /// <summary>
            /// Likewise loads the full collection synchronously during the conversion.
            /// </summary>
            public static implicit operator ConnectionConfigFieldRows(ConnectionConfigFieldRowIdxBase pThis)
            {
                return pThis.ToConnectionConfigFieldRows();
            }

            /// <summary>
            /// Constructs a set of primary key search arguments in the ConnectionConfigField table.
            /// </summary>
            protected ConnectionConfigFieldRowIdxBase() : base(TablesInfo.GetConnectionConfigFieldTableInfo())
            {
                
            }
            
            /// <summary>
            /// Gets the TableInfo of this index.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ConnectionConfigFieldTableInfo ConnectionConfigFieldTableInfo
            {
                // Returns the same object as the inherited TableInfo property.
                get { return TableInfo; }
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ConnectionConfigFieldRow> ToConnectionConfigFieldRowAsync(CancellationToken cancellationToken = default)
            {
                // Loads without a load handler by passing a typed null to the overload that takes
                // one.
                return await ToConnectionConfigFieldRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ConnectionConfigFieldRow> ToConnectionConfigFieldRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index itself is passed as the constructor argument. The row therefore takes
                // the index's TableInfo in the constructor, and RowLoadAsync loads the data this
                // index describes.
                ConnectionConfigFieldRow row = (ConnectionConfigFieldRow)ClassFactory.Create(typeof(ConnectionConfigFieldRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ConnectionConfigFieldRows> ToConnectionConfigFieldRowsAsync(CancellationToken cancellationToken = default)
            {
                // Loads the collection without a handler factory.
                return await ToConnectionConfigFieldRowsAsync(null, cancellationToken);
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ConnectionConfigFieldRows> ToConnectionConfigFieldRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built around this index and then filled by RowsLoadAsync, with
                // the optional handler factory passed through.
                ConnectionConfigFieldRows rows = new ConnectionConfigFieldRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            
            public ConnectionConfigFieldRow ToConnectionConfigFieldRow()
            {
                // Synchronous load without a handler, used by the implicit conversion to a row.
                return ToConnectionConfigFieldRow(null);
            }
            
            public ConnectionConfigFieldRow ToConnectionConfigFieldRow(ITableRowLoadHandler handler)
            {
                // Same construction as the async version, but it loads through the blocking
                // RowLoad.
                ConnectionConfigFieldRow row = (ConnectionConfigFieldRow)ClassFactory.Create(typeof(ConnectionConfigFieldRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }
            
            public ConnectionConfigFieldRows ToConnectionConfigFieldRows()
            {
                // Synchronous collection load without a handler factory, used by the implicit
                // conversion to a collection.
                return ToConnectionConfigFieldRows(null);
            }
            
            public ConnectionConfigFieldRows ToConnectionConfigFieldRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Builds the collection around this index and fills it with the blocking RowsLoad.
                ConnectionConfigFieldRows rows = new ConnectionConfigFieldRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        
        
        /// <summary>
        /// Represents primary key search arguments in the ConnectionConfigField table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ConnectionConfigFieldRowIdx  : ConnectionConfigFieldRow.ConnectionConfigFieldRowIdxBase
        {
            /// <summary>
            /// Adds nothing beyond the base constructor. The concrete indexes below derive from
            /// this class.
            /// </summary>
            protected ConnectionConfigFieldRowIdx() : base()
            {
            }
        }


        /// <summary>
        /// Constructs a set of primary key search arguments for the ConnectionConfigField table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxConnectionConfigFieldId : ConnectionConfigFieldRow.ConnectionConfigFieldRowIdx
        {
            /// <summary>
            /// The key value that both the restriction and UpdateRow use.
            /// </summary>
            private int _connectionConfigFieldId;

            public IdxConnectionConfigFieldId(int connectionConfigFieldId)
            {
                this._connectionConfigFieldId = connectionConfigFieldId;
            }

            /// <summary>
            /// Writes only the row's current key. The cast requires the row to be a
            /// ConnectionConfigFieldRow; any other row type throws InvalidCastException.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ConnectionConfigFieldRow)baseRow)._currentConnectionConfigFieldId = this._connectionConfigFieldId;
            }

            protected override Restriction InnerRestriction 
            {
                // The value must be a criteria to ensure the search does not match all rows because of null's in the primary key fields.
                get { return base.TableInfo.ConnectionConfigFieldId.Equal(S.Parameter(this._connectionConfigFieldId)); }
            }
        }
        
        
        /// <summary>
        /// A custom database search.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ConnectionConfigFieldRow.ConnectionConfigFieldRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Every search starts with an order-by from PrivateSelect and no restriction.
            /// </summary>
            public CustomSearch() 
			{
                this._orderBy = PrivateSelect.CreateOrderBy();
			}
 
            /// <summary>
            /// A custom search has no single key, so nothing is copied into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row) 
            {
            }
        
            protected override Restriction InnerRestriction 
            { 
                // Stays null until Restriction is set or RestrictionAnd or RestrictionOr is
                // called.
                get { return this._restriction; } 
            }
            protected override OrderBy InnerOrderBy
            {
                get { return this._orderBy; } 
            }

            /// <summary>
            /// Assigning replaces whatever RestrictionAnd and RestrictionOr have built so far.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }
            
            public OrderBy OrderBy
            {
                // Read-only property; callers receive the order-by created in the constructor.
                get { return this._orderBy; }
            }
            
            /// <summary>
            /// The first call on an empty search just stores its argument, and later calls combine
            /// left to right. For example, RestrictionAnd(a), then RestrictionOr(b), then
            /// RestrictionAnd(c) gives (a Or b) And c.
            /// </summary>
            public void RestrictionAnd (Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else 
                    this._restriction = this._restriction.And(rightHandSide);
            }
        
            /// <summary>
            /// Like RestrictionAnd, but it joins with Or. The result still wraps everything built
            /// so far, so earlier restrictions form the left side.
            /// </summary>
            public void RestrictionOr (Restriction rightHandSide)
            {
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else 
                    this._restriction = this._restriction.Or(rightHandSide);
            }
        }
    }
}
