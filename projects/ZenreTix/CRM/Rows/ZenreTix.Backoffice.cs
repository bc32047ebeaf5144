/*
 * Maps one database table of ticket type and ticket priority pairings onto an in-memory row that
 * keeps two copies of every column: the value last read from or saved to the database, and the
 * value currently being edited. Loading fills the persisted copy and then copies it into the
 * current copy, edits change only the current copy, and a successful insert or update copies
 * current back into persisted. Comparing the two copies decides whether the row is new, whether it
 * is dirty, and which columns go into an UPDATE. The nested index classes describe which rows to
 * fetch, either by key or by a restriction built up by the caller, and then create and load rows
 * or row collections from that description.
 */
namespace ZenreTix.CRM.Rows {
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class TicketTypePriorityRow : ZenreTix.CRM.Rows.TableRowBase {
        
        /// <summary>
        /// Table metadata used to address every column. It comes from the index passed to the
        /// constructor, or from the global table info when there is none. OnLoad replaces it with
        /// the table info the reader was read with.
        /// </summary>
        private ZenreTix.CRM.Data.TicketTypePriorityTableInfo _tableInfo;
        
        /// <summary>
        /// Persisted values mirror the database as of the last load or successful save. A persisted
        /// key of 0 is what makes IsNew true.
        /// </summary>
        protected int _persistedTicketTypePriorityId;
        
        protected int _persistedTicketTypeId;
        
        protected int _persistedTicketPriorityId;
        
        protected int _persistedRegisteredAssociateId;
        
        protected int _persistedUpdatedAssociateId;
        
        protected short _persistedUpdatedCount;
        
        /// <summary>
        /// Current values hold the edits in progress. Every property reads and writes these, and
        /// IsDirty and InnerFieldValuePairs compare them against the persisted values above.
        /// </summary>
        protected int _currentTicketTypePriorityId;
        
        protected int _currentTicketTypeId;
        
        protected int _currentTicketPriorityId;
        
        protected int _currentRegisteredAssociateId;
        
        protected int _currentUpdatedAssociateId;
        
        protected short _currentUpdatedCount;
        
        /// <summary>
        /// Gives access to a column by name. The name is matched case-insensitively with
        /// underscores ignored, so "Ticket_Type_Id" becomes "tickettypeid" and reaches
        /// TicketTypeId. Names that match nothing throw ArgumentException.
        /// </summary>
        public override object this[string fieldName] {
            get {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "tickettypepriorityid":
                        return this.TicketTypePriorityId;
                    case "tickettypeid":
                        return this.TicketTypeId;
                    case "ticketpriorityid":
                        return this.TicketPriorityId;
                    case "registered":
                        return this.Registered;
                    case "registeredassociateid":
                        return this.RegisteredAssociateId;
                    case "updated":
                        return this.Updated;
                    case "updatedassociateid":
                        return this.UpdatedAssociateId;
                    case "updatedcount":
                        return this.UpdatedCount;
                    default:
                        throw new System.ArgumentException(("Unknown field: " + fieldName));
                }
            }
            // The setter unboxes the value with a direct cast, so the boxed type must match
            // exactly. For example, a boxed long passed for TicketTypeId throws
            // InvalidCastException. Assigning the primary key is refused with SoException because
            // the key has no public setter.
            set {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "tickettypepriorityid":
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "tickettypeid":
                        this.TicketTypeId = ((int)(value));
                        return;
                    case "ticketpriorityid":
                        this.TicketPriorityId = ((int)(value));
                        return;
                    case "registered":
                        this.Registered = ((System.DateTime)(value));
                        return;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = ((int)(value));
                        return;
                    case "updated":
                        this.Updated = ((System.DateTime)(value));
                        return;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = ((int)(value));
                        return;
                    case "updatedcount":
                        this.UpdatedCount = ((short)(value));
                        return;
                    default:
                        throw new System.ArgumentException(("Unknown field: " + fieldName));
                }
            }
        }
        
        /// <summary>
        /// Follows the same name matching and the same casts as the indexer setter, including the
        /// refusal to set the primary key.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value) {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "tickettypepriorityid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "tickettypeid":
                    this.TicketTypeId = ((int)(value));
                    return;
                case "ticketpriorityid":
                    this.TicketPriorityId = ((int)(value));
                    return;
                case "registered":
                    this.Registered = ((System.DateTime)(value));
                    return;
                case "registeredassociateid":
                    this.RegisteredAssociateId = ((int)(value));
                    return;
                case "updated":
                    this.Updated = ((System.DateTime)(value));
                    return;
                case "updatedassociateid":
                    this.UpdatedAssociateId = ((int)(value));
                    return;
                case "updatedcount":
                    this.UpdatedCount = ((short)(value));
                    return;
                default:
                    throw new System.ArgumentException(("Unknown field: " + fieldName));
            }
        }
        
        /// <summary>
        /// Returns the last persisted value of a column, but only when the field belongs to this
        /// row's table. For a loaded row the field's parent must be this exact table info instance,
        /// while for a new row IsSameTable is enough. Any other field yields null.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field) {
            if ((((field.Parent == this.TableInfo) 
                        && (this.IsNew == false)) 
                        || ((field.Parent.IsSameTable(this.TableInfo) == true) 
                        && (this.IsNew == true)))) {
                // When _sentries grants no Read right on the column, the method returns the type's
                // empty value instead of the stored one: 0 for ids and the count,
                // DateTime.MinValue for dates. A known field that fails the right check is
                // therefore indistinguishable from a stored zero; IsPersistedFieldValueKnown is
                // the way to tell them apart.
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "tickettypepriorityid":
                        return ((_sentries.FieldRight(_tableInfo.TicketTypePriorityId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true) 
                                    ? _persistedTicketTypePriorityId
                                    : 0);
                    case "tickettypeid":
                        return ((_sentries.FieldRight(_tableInfo.TicketTypeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true) 
                                    ? _persistedTicketTypeId
                                    : 0);
                    case "ticketpriorityid":
                        return ((_sentries.FieldRight(_tableInfo.TicketPriorityId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true) 
                                    ? _persistedTicketPriorityId
                                    : 0);
                    case "registered":
                        return ((_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true) 
                                    ? _persistedRegistered
                                    : System.DateTime.MinValue);
                    case "registeredassociateid":
                        return ((_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true) 
                                    ? _persistedRegisteredAssociateId
                                    : 0);
                    case "updated":
                        return ((_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true) 
                                    ? _persistedUpdated
                                    : System.DateTime.MinValue);
                    case "updatedassociateid":
                        return ((_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true) 
                                    ? _persistedUpdatedAssociateId
                                    : 0);
                    case "updatedcount":
                        return ((_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true) 
                                    ? _persistedUpdatedCount
                                    : ((short)(0)));
                }
                // This is reached only when the table matched but the column name did not, which
                // is an error. A field from another table returns null instead.
                throw new System.ArgumentException(("Unknown field: " + field.Name));
            }
            return null;
        }
        
        /// <summary>
        /// Uses the same table test as GetPersistedFieldValue and reports whether the caller may
        /// read the persisted value. The result is false for a foreign table, an unknown column or
        /// a missing Read right, so a false here means the 0 or MinValue from
        /// GetPersistedFieldValue is not real data.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field) {
            if ((((field.Parent == this.TableInfo) 
                        && (this.IsNew == false)) 
                        || ((field.Parent.IsSameTable(this.TableInfo) == true) 
                        && (this.IsNew == true)))) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "tickettypepriorityid":
                        return (_sentries.FieldRight(_tableInfo.TicketTypePriorityId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true);
                    case "tickettypeid":
                        return (_sentries.FieldRight(_tableInfo.TicketTypeId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true);
                    case "ticketpriorityid":
                        return (_sentries.FieldRight(_tableInfo.TicketPriorityId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true);
                    case "registered":
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true);
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true);
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true);
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true);
                    case "updatedcount":
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(ZenreTix.CRM.Security.EFieldRight.Read) == true);
                }
                return false;
            }
            return false;
        }
        
        /// <summary>
        /// Both copies of each date start at DateTime.MinValue, so they compare equal. A row whose
        /// dates were never set is therefore not dirty on their account.
        /// </summary>
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        
        /// <summary>
        /// The index argument decides the table info, and with it which columns this row addresses.
        /// </summary>
        protected internal TicketTypePriorityRow(TicketTypePriorityRowIdxBase idx) : 
                base(idx) {
            if ((idx != null)) {
                this._tableInfo = idx.TableInfo;
            }
            else {
                this._tableInfo = ZenreTix.Data.TablesInfo.GetTicketTypePriorityTableInfo();
            }
        }
        
        /// <summary>
        /// Creation goes through ClassFactory with no constructor arguments rather than new. The
        /// persisted key field starts at 0, so a row created this way reports IsNew until it is
        /// loaded or saved.
        /// </summary>
        public static TicketTypePriorityRow CreateNew() {
            return ((TicketTypePriorityRow)(ZenreTix.Factory.ClassFactory.Create(typeof(TicketTypePriorityRow))));
        }
        
        /// <summary>
        /// Loads the row only when the reader has a non-null key column; otherwise it returns the
        /// empty new row. Callers therefore always get a row back and must check IsNew to learn
        /// whether anything was read.
        /// </summary>
        public static TicketTypePriorityRow GetFromReader(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.TicketTypePriorityTableInfo tableInfo) {
            TicketTypePriorityRow row = TicketTypePriorityRow.CreateNew();
            if ((reader[tableInfo.TicketTypePriorityId] != null)) {
                row.Load(reader, tableInfo);
            }
            return row;
        }
        
        #nullable disable
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
        public static async System.Threading.Tasks.Task<TicketTypePriorityRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
            return (await query.ToTicketTypePriorityRowAsync(cancellationToken));
        }
        #nullable restore
        
        #nullable disable
        /// <summary>
        /// Builds a key index and loads through it. When no row has this key, the outcome depends
        /// on RowLoadAsync, not on this method.
        /// </summary>
        public static async System.Threading.Tasks.Task<TicketTypePriorityRow> GetFromIdxTicketTypePriorityIdAsync(int ticketTypePriorityId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
            IdxTicketTypePriorityId idx = new IdxTicketTypePriorityId(ticketTypePriorityId);
            return (await idx.ToTicketTypePriorityRowAsync(cancellationToken));
        }
        #nullable restore
        
        public override ZenreTix.Data.SQL.TableInfo TableInfo {
            get {
                return this._tableInfo;
            }
        }

        public ZenreTix.CRM.Data.TicketTypePriorityTableInfo TicketTypePriorityTableInfo {
            get {
                return this._tableInfo;
            }
        }
        
        #nullable disable
        /// <summary>
        /// Delegates to RowDefaulter, which receives this row and the chosen strategy.
        /// </summary>
        public async override System.Threading.Tasks.Task SetDefaultsAsync(ZenreTix.CRM.Rows.DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
            await ZenreTix.CRM.Rows.RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        #nullable restore
        
        #nullable disable
        /// <summary>
        /// Produces a short debug label from the current key. For example, after SetRowAsNew the
        /// persisted key is 0 and the current key is -1, so the result is "TicketTypePriority [New]
        /// [Dirty] (-1) " with a trailing space.
        /// </summary>
        public override string ToString() {
            string resultString = "TicketTypePriority ";
            if (IsNew) 
            {
                resultString += "[New] ";
            }
            if (IsDirty) 
            {
                resultString += "[Dirty] ";
            }
            resultString = (resultString 
                        + ("(" 
                        + (this.TicketTypePriorityId.ToString() + ") ")));
            return resultString;
        }
        #nullable restore
        
        /// <summary>
        /// Built from the current key, not the persisted one. On a loaded row the UPDATE check in
        /// InnerFieldValuePairs guarantees the two are equal.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue {
            get {
                return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentTicketTypePriorityId));
            }
        }
        
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey {
            get {
                return this._tableInfo.TicketTypePriorityId;
            }
        }
        
        /// <summary>
        /// Only the persisted key decides newness. Changing the current key, or any other column,
        /// never turns a loaded row into a new one.
        /// </summary>
        public override bool IsNew {
            get {
                return (_persistedTicketTypePriorityId == 0);
            }
        }
        
        /// <summary>
        /// Afterwards IsNew is true because the persisted key is 0, and IsDirty is true because -1
        /// differs from 0. The other columns keep both of their copies, so a following insert
        /// writes the current values of a previously loaded row.
        /// </summary>
        public override void SetRowAsNew() {
            this._persistedTicketTypePriorityId = 0;
            this._currentTicketTypePriorityId = -1;
        }
        
        /// <summary>
        /// True as soon as any of the eight columns differs between its current and persisted
        /// copies. Setting a column back to its persisted value makes that column clean again.
        /// </summary>
        public override bool IsDirty {
            get {
                return ((_currentTicketTypePriorityId != _persistedTicketTypePriorityId) 
                            || ((_currentTicketTypeId != _persistedTicketTypeId) 
                            || ((_currentTicketPriorityId != _persistedTicketPriorityId) 
                            || ((_currentRegistered != _persistedRegistered) 
                            || ((_currentRegisteredAssociateId != _persistedRegisteredAssociateId) 
                            || ((_currentUpdated != _persistedUpdated) 
                            || ((_currentUpdatedAssociateId != _persistedUpdatedAssociateId) 
                            || (_currentUpdatedCount != _persistedUpdatedCount))))))));
            }
        }
        
        #nullable disable
        /// <summary>
        /// For a new row, all eight columns, including the current key, go into the INSERT. For a
        /// loaded row, only changed columns are included. For example, a row loaded with
        /// TicketTypeId 3 and then set to 5 yields a single TicketTypeId pair. A clean loaded row
        /// yields an empty collection.
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ZenreTix.Data.SQL.ArgumentParameterCollection fieldValuePairs = new ZenreTix.Data.SQL.ArgumentParameterCollection();

                // Generate SQL for INSERT or UPDATE depending on whether we are new (INSERT) or not (UPDATE):
                if (IsNew) 
                {
                    // INSERT
                    fieldValuePairs[_tableInfo.TicketTypePriorityId] = ZenreTix.Data.S.Parameter(_currentTicketTypePriorityId);
                    fieldValuePairs[_tableInfo.TicketTypeId] = ZenreTix.Data.S.Parameter(_currentTicketTypeId);
                    fieldValuePairs[_tableInfo.TicketPriorityId] = ZenreTix.Data.S.Parameter(_currentTicketPriorityId);
                    fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                }
                else {
                    // UPDATE; only changed values
                    
                    if (_currentTicketTypePriorityId != _persistedTicketTypePriorityId) {
                        // A loaded row whose current key was changed, for example through
                        // SetPrimaryKey, cannot be updated. This throws instead of writing to a
                        // different record.
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. TicketTypePriority.TicketTypePriorityId) should be the same for an SQL UPDATE command!", true);
                    }
                    
                    if (_currentTicketTypeId != _persistedTicketTypeId) {
                        fieldValuePairs[_tableInfo.TicketTypeId] = ZenreTix.Data.S.Parameter(_currentTicketTypeId);
                    }
                    
                    if (_currentTicketPriorityId != _persistedTicketPriorityId) {
                        fieldValuePairs[_tableInfo.TicketPriorityId] = ZenreTix.Data.S.Parameter(_currentTicketPriorityId);
                    }
                    
                    if (_currentRegistered != _persistedRegistered) {
                        fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    }
                    
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    }
                    
                    if (_currentUpdated != _persistedUpdated) {
                        fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    }
                    
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    }
                    
                    if (_currentUpdatedCount != _persistedUpdatedCount) {
                        fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return fieldValuePairs;
            }
        }
        #nullable restore
        
        /// <summary>
        /// Read-only from outside. The current key changes only through SetPrimaryKey, SetRowAsNew,
        /// Reset, OnLoad or the key index's UpdateRow.
        /// </summary>
        public virtual int TicketTypePriorityId {
            get {
                return this._currentTicketTypePriorityId;
            }
        }
        
        /// <summary>
        /// Setters change only the current copy. The persisted copy stays as it is until the next
        /// load or successful save, and that difference is what IsDirty and the UPDATE pairs
        /// detect.
        /// </summary>
        public virtual int TicketTypeId {
            get {
                return this._currentTicketTypeId;
            }
            set {
                if ((this._currentTicketTypeId != value)) {
                    this._currentTicketTypeId = value;
                }
            }
        }
        
        public virtual int TicketPriorityId {
            get {
                return this._currentTicketPriorityId;
            }
            set {
                if ((this._currentTicketPriorityId != value)) {
                    this._currentTicketPriorityId = value;
                }
            }
        }
        
        public virtual System.DateTime Registered {
            get {
                return this._currentRegistered;
            }
            set {
                if ((this._currentRegistered != value)) {
                    this._currentRegistered = value;
                }
            }
        }
        
        public virtual int RegisteredAssociateId {
            get {
                return this._currentRegisteredAssociateId;
            }
            set {
                if ((this._currentRegisteredAssociateId != value)) {
                    this._currentRegisteredAssociateId = value;
                }
            }
        }
        
        public virtual System.DateTime Updated {
            get {
                return this._currentUpdated;
            }
            set {
                if ((this._currentUpdated != value)) {
                    this._currentUpdated = value;
                }
            }
        }
        
        public virtual int UpdatedAssociateId {
            get {
                return this._currentUpdatedAssociateId;
            }
            set {
                if ((this._currentUpdatedAssociateId != value)) {
                    this._currentUpdatedAssociateId = value;
                }
            }
        }
        
        public virtual short UpdatedCount {
            get {
                return this._currentUpdatedCount;
            }
            set {
                if ((this._currentUpdatedCount != value)) {
                    this._currentUpdatedCount = value;
                }
            }
        }
        
        /// <summary>
        /// Discards every edit by copying all persisted values back into the current ones, after
        /// which IsDirty is false.
        /// </summary>
        protected override void Reset() {
            this._currentTicketTypePriorityId = _persistedTicketTypePriorityId;
            this._currentTicketTypeId = _persistedTicketTypeId;
            this._currentTicketPriorityId = _persistedTicketPriorityId;
            this._currentRegistered = _persistedRegistered;
            this._currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            this._currentUpdated = _persistedUpdated;
            this._currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            this._currentUpdatedCount = _persistedUpdatedCount;
        }
        
        /// <summary>
        /// The cast requires a TicketTypePriorityTableInfo, and the cast of each column requires
        /// its exact boxed type. All persisted fields are filled first and then Reset copies them
        /// into current, so a freshly loaded row is not dirty.
        /// </summary>
        protected override void OnLoad(ZenreTix.Data.SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo) {
            _tableInfo = ((ZenreTix.CRM.Data.TicketTypePriorityTableInfo)(tableInfo));
            _persistedTicketTypePriorityId = ((int)(reader[_tableInfo.TicketTypePriorityId]));
            _persistedTicketTypeId = ((int)(reader[_tableInfo.TicketTypeId]));
            _persistedTicketPriorityId = ((int)(reader[_tableInfo.TicketPriorityId]));
            _persistedRegistered = ((System.DateTime)(reader[_tableInfo.Registered]));
            _persistedRegisteredAssociateId = ((int)(reader[_tableInfo.RegisteredAssociateId]));
            _persistedUpdated = ((System.DateTime)(reader[_tableInfo.Updated]));
            _persistedUpdatedAssociateId = ((int)(reader[_tableInfo.UpdatedAssociateId]));
            _persistedUpdatedCount = ((short)(reader[_tableInfo.UpdatedCount]));
            this.Reset();
        }
        
        /// <summary>
        /// Writes only the current key. If this happens before a successful insert or update,
        /// OnSavedAsync copies the key into persisted, which ends IsNew.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey) {
            _currentTicketTypePriorityId = primaryKey;
        }
        
        #nullable disable
        protected async override System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave) {
            await base.OnSaveAsync(batchSave);
        }
        #nullable restore
        
        /// <summary>
        /// Persisted values are overwritten only when the save succeeded and was an insert or an
        /// update. After that the row is clean, and it is no longer new provided the key is
        /// nonzero. A failed save leaves both copies untouched, so the pending changes remain
        /// dirty. The base handler runs in every case.
        /// </summary>
        protected async override System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded) {
            if (bSucceeded) {
                if (((SqlType == ZenreTix.Data.SQL.SqlType.IsInsert) 
                            || (SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate))) {
                    _persistedTicketTypePriorityId = _currentTicketTypePriorityId;
                    _persistedTicketTypeId = _currentTicketTypeId;
                    _persistedTicketPriorityId = _currentTicketPriorityId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }
        
        #nullable disable
        /// <summary>
        /// Each current field is passed by reference so the validator can rewrite it. The persisted
        /// copies are left alone, so any rewrite shows up in IsDirty and in the UPDATE pairs.
        /// </summary>
        public override void Validate(RowValidator rowValidator) {
            rowValidator.ValidateField(ref _currentTicketTypePriorityId, _tableInfo.TicketTypePriorityId);
            rowValidator.ValidateField(ref _currentTicketTypeId, _tableInfo.TicketTypeId);
            rowValidator.ValidateField(ref _currentTicketPriorityId, _tableInfo.TicketPriorityId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        #nullable restore
        
        public static TicketTypePriorityRow GetFromCustomSearch(CustomSearch query) {
            return query.ToTicketTypePriorityRow();
        }
        
        /// <summary>
        /// Common base for the ways of selecting rows from this table. It fixes the table info and
        /// turns a selection into one loaded row or a loaded collection.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public abstract class TicketTypePriorityRowIdxBase : ZenreTix.CRM.Rows.IdxBase<ZenreTix.CRM.Data.TicketTypePriorityTableInfo> {
            /// <summary>
            /// This implicit conversion loads synchronously, so simply assigning an index to a row
            /// variable reads from the database.
            /// </summary>
            public static implicit operator TicketTypePriorityRow(TicketTypePriorityRowIdxBase pThis)
            {
                return pThis.ToTicketTypePriorityRow();
            }

            public static implicit operator TicketTypePriorityRows(TicketTypePriorityRowIdxBase pThis)
            {
                return pThis.ToTicketTypePriorityRows();
            }

            
            /// <summary>
            /// Uses the global table info, which every row built from this index then inherits
            /// through the row constructor.
            /// </summary>
            protected TicketTypePriorityRowIdxBase() : 
                    base(ZenreTix.Data.TablesInfo.GetTicketTypePriorityTableInfo()) {
            }

            [System.Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.TicketTypePriorityTableInfo TicketTypePriorityTableInfo {
                get {
                    return this.TableInfo;
                }
            }
            
            #nullable disable
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<TicketTypePriorityRow> ToTicketTypePriorityRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                return (await this.ToTicketTypePriorityRowAsync(null, cancellationToken));
            }
            #nullable restore
            
            #nullable disable
            /// <summary>
            /// Passes this index to the row constructor, so the row uses the index's table info,
            /// and then loads it with the optional handler. The overload without a handler passes
            /// null.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<TicketTypePriorityRow> ToTicketTypePriorityRowAsync(ZenreTix.CRM.Rows.ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                TicketTypePriorityRow row = ((TicketTypePriorityRow)(ZenreTix.Factory.ClassFactory.Create(typeof(TicketTypePriorityRow), new object[] {
                                this}
                            )));
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            #nullable restore
            
            #nullable disable
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<TicketTypePriorityRows> ToTicketTypePriorityRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                return (await this.ToTicketTypePriorityRowsAsync(null, cancellationToken));
            }
            #nullable restore
            
            #nullable disable
            /// <summary>
            /// The collection is built around this index and loads using the optional handler
            /// factory.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective=true)]
            public async System.Threading.Tasks.Task<TicketTypePriorityRows> ToTicketTypePriorityRowsAsync(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) {
                TicketTypePriorityRows rows = new TicketTypePriorityRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            #nullable restore
            
            public TicketTypePriorityRow ToTicketTypePriorityRow() {
                return this.ToTicketTypePriorityRow(null);
            }
            
            /// <summary>
            /// Synchronous counterpart of the async load above: it creates the row the same way and
            /// then calls RowLoad.
            /// </summary>
            public TicketTypePriorityRow ToTicketTypePriorityRow(ZenreTix.CRM.Rows.ITableRowLoadHandler handler) {
                TicketTypePriorityRow row = ((TicketTypePriorityRow)(ZenreTix.Factory.ClassFactory.Create(typeof(TicketTypePriorityRow), new object[] {
                                this}
                            )));
                row.RowLoad(handler);
                return row;
            }
            
            public TicketTypePriorityRows ToTicketTypePriorityRows() {
                return this.ToTicketTypePriorityRows(null);
            }
            
            public TicketTypePriorityRows ToTicketTypePriorityRows(ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                TicketTypePriorityRows rows = new TicketTypePriorityRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public abstract class TicketTypePriorityRowIdx : TicketTypePriorityRowIdxBase {
            
            protected TicketTypePriorityRowIdx() {
            }
        }

        /// <summary>
        /// Selects the single row whose key equals the given id.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public class IdxTicketTypePriorityId : TicketTypePriorityRowIdx {
            
            private int _ticketTypePriorityId;
            
            public IdxTicketTypePriorityId(int ticketTypePriorityId) {
                this._ticketTypePriorityId = ticketTypePriorityId;
            }
            
            /// <summary>
            /// Writes the index's id straight into the row's current key, bypassing the read-only
            /// property.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) {
                TicketTypePriorityRow row = ((TicketTypePriorityRow)(baseRow));
                row._currentTicketTypePriorityId = _ticketTypePriorityId;
            }
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
                get {
                    return this.TableInfo.TicketTypePriorityId.Equal(ZenreTix.Data.S.Parameter(_ticketTypePriorityId));
                }
            }
        }
        
        /// <summary>
        /// Selection built by the caller from a free restriction and an ordering. With no
        /// restriction added, InnerRestriction is null.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
        public sealed class CustomSearch : TicketTypePriorityRowIdx {
            
            private ZenreTix.Data.SQL.Restriction _restriction;
            
            private ZenreTix.Data.SQL.OrderBy _orderBy;
            
            public CustomSearch() {
                // The ordering exists from construction onward, so callers can add to OrderBy
                // without a null check. There is no setter to replace it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            
            /// <summary>
            /// Unlike IdxTicketTypePriorityId.UpdateRow, this writes nothing into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {
            }
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
                get {
                    return this._restriction;
                }
            }
            
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy {
                get {
                    return this._orderBy;
                }
            }
            
            public ZenreTix.Data.SQL.Restriction Restriction {
                get {
                    return this._restriction;
                }
                set {
                    this._restriction = value;
                }
            }
            
            public ZenreTix.Data.SQL.OrderBy OrderBy {
                get {
                    return this._orderBy;
                }
            }
            
            /// <summary>
            /// The first restriction added is stored as is, and each later one is combined with
            /// what is already there. For example, RestrictionAnd(a), then RestrictionOr(b), then
            /// RestrictionAnd(c) leaves a.Or(b).And(c), each call using the accumulated restriction
            /// as its left side.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide) {
                if ((_restriction == null)) {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.And(rightHandSide);
            }
            
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide) {
                if ((_restriction == null)) {
                    _restriction = rightHandSide;
                    return;
                }
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

    /// <summary>
    /// Plain public fields for the same eight columns as TicketTypePriorityRow, with no persisted
    /// or current split, no rights check and no dirty tracking. The date fields default to
    /// DateTime.MinValue, matching the row.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class TicketTypePriorityRecordData {

        public int TicketTypePriorityId;

        public int TicketTypeId;

        public int TicketPriorityId;

        public System.DateTime Registered = System.DateTime.MinValue;

        public int RegisteredAssociateId;

        public System.DateTime Updated = System.DateTime.MinValue;

        public int UpdatedAssociateId;

        public short UpdatedCount;

        public TicketTypePriorityRecordData() {
        }
    }
}
