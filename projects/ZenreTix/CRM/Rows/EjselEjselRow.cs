using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.SystemAPI;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// EjselEjselRow represents a single row (or record) in the EjselEjsel table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class EjselEjselRow : TableRowBase
    {
        private EjselEjselTableInfo _tableInfo;


        /// <summary>
        /// Gets the field value of the field <paramref name="fieldName"/> for this instance (using ZenreTix column names).
        /// </summary>
        /// <value>The field value.</value>
        /// <param name="fieldName">Name of field (case independent).</param>
        /// <remarks>This indexed property must be used when a dynamic access to the fields (in contrast to a static access e.g. using GetFieldValue() and SetFieldValue()) is required. Note that the primary key will ignore any assignments - use SetPrimaryKeyValue() instead.</remarks>
        /// <returns></returns>
        public override object this[string fieldName] {
            get {
                // Field names are matched case-insensitively and with underscores removed, so
                // "Order_Pos", "ORDERPOS" and "orderpos" all reach the same case.
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                // Both "id" and the full key name read the primary key, so generic code can ask
                // for "id" on any row type.
                case "id":
                case "ejselejselid":
                    return this.EjselEjselId;
                case "parent":
                    return this.Parent;
                case "child":
                    return this.Child;
                case "operation":
                    return this.Operation;
                case "orderpos":
                    return this.OrderPos;
                default:
                    // A name that matches no column throws rather than returning null, so a
                    // misspelt field name shows up at once instead of reading as an empty value.
                    throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            set {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "id":
                case "ejselejselid":
                    // The key cannot be written through the indexer; it is only set by
                    // SetPrimaryKey, by an index's UpdateRow or by loading from the database.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "parent":
                        // The value must already be a boxed int; a long, short or string throws
                        // InvalidCastException here rather than being converted.
                        Parent = (int)value;
                        return;
                case "child":
                        Child = (int)value;
                        return;
                case "operation":
                        Operation = (int)value;
                        return;
                case "orderpos":
                        OrderPos = (int)value;
                        return;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Sets the specific value for the specific field.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="value">The value.</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This uses the same matching and casting rules as the indexer setter, so the two
            // paths must be changed together.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "ejselejselid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "parent":
                    Parent = (int)value;
                    return;
                case "child":
                    Child = (int)value;
                    return;
                case "operation":
                    Operation = (int)value;
                    return;
                case "orderpos":
                    OrderPos = (int)value;
                    return;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }

        }

        /// <summary>
        /// Gets the persisted value of the given field, or the default value when the field may not be read.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <returns>The persisted value, or null if the field does not belong to this table.</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // An existing row accepts only fields from this exact table info instance, while a new
            // row accepts any field of the same table. A field from another table gets null.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // When the user may not read the field, the default is returned instead of
                        // the stored value: 0 for the key and -1 for the other columns, the same
                        // values a fresh row starts with.
                        return _sentries.FieldRight(_tableInfo.EjselEjselId).CanDo(EFieldRight.Read) ? _persistedEjselEjselId : 0;
                    case "parent":
                        return _sentries.FieldRight(_tableInfo.Parent).CanDo(EFieldRight.Read) ? _persistedParent : -1;
                    case "child":
                        return _sentries.FieldRight(_tableInfo.Child).CanDo(EFieldRight.Read) ? _persistedChild : -1;
                    case "operation":
                        return _sentries.FieldRight(_tableInfo.Operation).CanDo(EFieldRight.Read) ? _persistedOperation : -1;
                    case "orderpos":
                        return _sentries.FieldRight(_tableInfo.OrderPos).CanDo(EFieldRight.Read) ? _persistedOrderPos : -1;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Gets a value indicating whether the persisted value of the given field may be read.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <returns><c>true</c> if the persisted value is known; otherwise, <c>false</c>.</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This uses the same table check as GetPersistedFieldValue, so a field that is "known"
            // here is one whose real persisted value that method would return.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.EjselEjselId).CanDo(EFieldRight.Read);
                    case "parent":
                        return _sentries.FieldRight(_tableInfo.Parent).CanDo(EFieldRight.Read);
                    case "child":
                        return _sentries.FieldRight(_tableInfo.Child).CanDo(EFieldRight.Read);
                    case "operation":
                        return _sentries.FieldRight(_tableInfo.Operation).CanDo(EFieldRight.Read);
                    case "orderpos":
                        return _sentries.FieldRight(_tableInfo.OrderPos).CanDo(EFieldRight.Read);
                }
            }
            // A field from another table or an unknown name gives false instead of throwing,
            // unlike GetPersistedFieldValue.
            return false;
        }

        ///<summary>
        /// Gets or sets the PRIMARY_KEY field EjselEjselId for this instance.
        ///</summary>
        protected int _persistedEjselEjselId;
        ///<summary>
        /// Gets or sets the PRIMARY_KEY field EjselEjselId for this instance.
        ///</summary>
        protected int _currentEjselEjselId;

        ///<summary>
        /// Gets the Persisted value for the field Parent.
        ///</summary>
        protected int _persistedParent = -1;
        ///<summary>
        /// Gets the Persisted value for the field Child.
        ///</summary>
        protected int _persistedChild = -1;
        ///<summary>
        /// Gets the Persisted value for the field Operation.
        ///</summary>
        protected int _persistedOperation = -1;
        ///<summary>
        /// Gets the Persisted value for the field OrderPos.
        ///</summary>
        protected int _persistedOrderPos = -1;
        ///<summary>
        /// Gets or sets the Current value for the field Parent.
        ///</summary>
        protected int _currentParent = -1;
        ///<summary>
        /// Gets or sets the Current value for the field Child.
        ///</summary>
        protected int _currentChild = -1;
        ///<summary>
        /// Gets or sets the Current value for the field Operation.
        ///</summary>
        protected int _currentOperation = -1;
        ///<summary>
        /// Gets or sets the Current value for the field OrderPos.
        ///</summary>
        protected int _currentOrderPos = -1;

        /// <summary>
        /// Initializes a new instance of the <see cref="EjselEjselRow"/> class.
        /// </summary>
        /// <param name="idx">The IDX.</param>
        protected internal EjselEjselRow(EjselEjselRowIdxBase idx)
            : base(idx)
        {
            // Without an index, the shared table info is used; with one, the row uses the index's
            // table info so that loaded fields match the query that produced them.
            if (idx != null) _tableInfo = idx.TableInfo;
            else _tableInfo = TablesInfo.GetEjselEjselTableInfo();
        }

        /// <summary>
        /// Creates a new <see cref="EjselEjselRow"/>
        /// </summary>
        /// <returns></returns>
        public static EjselEjselRow CreateNew()
        {
            // Rows are created through the class factory, not with new, so a registered subclass
            // can replace this row type.
            return (EjselEjselRow)ClassFactory.Create(typeof(EjselEjselRow));
        }

        ///<summary>
        /// Gets a <see cref="EjselEjselRow"/>
        ///</summary>
        public static EjselEjselRow GetFromReader(SoDataReader reader, EjselEjselTableInfo tableInfo)
        {
            EjselEjselRow row = CreateNew();
            // A null key column, as an outer join with no match can give, leaves the row new and
            // unloaded instead of failing on the int cast in OnLoad.
            if (reader[tableInfo.EjselEjselId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        /// <summary>
        /// Gets a EjselEjselRow from a Custom Search 
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<EjselEjselRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await query.ToEjselEjselRowAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a EjselEjselRow from a IdxEjselEjselId instance
        /// </summary>
        public static async System.Threading.Tasks.Task<EjselEjselRow> GetFromIdxEjselEjselIdAsync(int ejselEjselId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            var query = new IdxEjselEjselId(ejselEjselId);
            return await query.ToEjselEjselRowAsync(cancellationToken);
        }

        ///<summary>
        /// The actual (typed) SQL table representation for EjselEjsel (table info). This member overrides the TableInfo property of the baseclass.
        ///</summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// The Table Info (SQL representation) for the table EjselEjsel.
        /// </summary>
        public EjselEjselTableInfo EjselEjselTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Sets all unset values to the default specified for the strategy
        /// </summary>
        /// <param name="strategy">The defaulting strategy to use</param>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Gets the string representation of this value.
        /// </summary>
        /// <returns></returns>		
        public override string ToString()
        {
            string objInfo = "EjselEjsel ";

            if (IsNew)
                objInfo += "[New] ";

            if (IsDirty)
                objInfo += "[Dirty] ";

            objInfo += "(" + EjselEjselId.ToString() + ") ";

            return objInfo;
        }

        /// <summary>
        /// Gets the _current primary key value for this _row.
        /// </summary>
        /// <value>The primary key value.</value>
        /// <remarks>This is useful if you are working with generic code because it says "treat me as an object with a primary key". Using the typed field EjselEjselId is a much better solution from such a "strongly typed" language.</remarks>
        protected override Parameter InnerPrimaryKeyValue
        {
            // This returns the current key, not the persisted one, so after SetPrimaryKey on a new
            // row the pending key is what gets reported.
            get { return S.Parameter(System.Convert.ToInt32(_currentEjselEjselId)); }
        }

        /// <summary>
        /// Gets the primary key field for this _row.
        /// </summary>
        /// <value>The primary key.</value>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.EjselEjselId; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is new.
        /// </summary>
        /// <value><c>true</c> if this instance is new; otherwise, <c>false</c>.</value>
        public override bool IsNew
        {
            // A persisted key of 0 means the row has never been saved, so the save becomes an
            // INSERT; any other value gives an UPDATE.
            get { return _persistedEjselEjselId == 0; }
        }

        /// <summary>
        /// Sets the RowState of the object to new, to indicate that the object needs to be inserted and not updated in the database.
        /// </summary>
        public override void SetRowAsNew()
        {
            // Setting current to -1 while persisted is 0 makes the row both new and dirty, so the
            // next save inserts it again under a fresh key.
            _persistedEjselEjselId = 0;
		    _currentEjselEjselId = -1;
        }

        /// <summary>
        /// Gets a value indicating whether the _row has been changed since it was loaded from the database.
        /// </summary>
        /// <value><c>true</c> if this instance is dirty; otherwise, <c>false</c>.</value>
        public override bool IsDirty {
            get {
                // A new row is not dirty until something changes: all the current and persisted
                // values start equal (0 for the key, -1 for the rest).
                return  (_currentEjselEjselId != _persistedEjselEjselId) ||
                        (_currentParent != _persistedParent) ||
                        (_currentChild != _persistedChild) ||
                        (_currentOperation != _persistedOperation) ||
                        (_currentOrderPos != _persistedOrderPos);
            }
        }

        /// <summary>
        /// Returns a new collection of Fields and Values as a param array for optimal performance when executing a batchsave.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {

                ArgumentParameterCollection batch = new ArgumentParameterCollection();
                if (IsNew)
                {
                    // An insert sends every column, including ones never set, which are stored as
                    // -1.
                    batch[_tableInfo.EjselEjselId] = S.Parameter(_currentEjselEjselId);
                    batch[_tableInfo.Parent] = S.Parameter(_currentParent);
                    batch[_tableInfo.Child] = S.Parameter(_currentChild);
                    batch[_tableInfo.Operation] = S.Parameter(_currentOperation);
                    batch[_tableInfo.OrderPos] = S.Parameter(_currentOrderPos);
                }
                else
                {
                    // An update is written against the persisted key, so a key changed after
                    // loading is refused rather than silently updating the wrong record.
                    if (_currentEjselEjselId != _persistedEjselEjselId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. EjselEjsel.EjselEjselId) should be the same for an SQL UPDATE command!", true);
                    // Only changed columns go into an update. For example, if only OrderPos went
                    // from 3 to 4, the batch holds that one column.
                    if (_currentParent != _persistedParent)
                        batch[_tableInfo.Parent] = S.Parameter(_currentParent);
                    if (_currentChild != _persistedChild)
                        batch[_tableInfo.Child] = S.Parameter(_currentChild);
                    if (_currentOperation != _persistedOperation)
                        batch[_tableInfo.Operation] = S.Parameter(_currentOperation);
                    if (_currentOrderPos != _persistedOrderPos)
                        batch[_tableInfo.OrderPos] = S.Parameter(_currentOrderPos);
                }

                return batch;
            }
        }

        /// <summary>
        /// Gets the EjselEjselId (PRIMARY_KEY).
        /// </summary>
        public virtual int EjselEjselId {
            get { return _currentEjselEjselId; }
        }

        /// <summary>
        /// Gets or sets the Parent.
        /// </summary>
        public virtual int Parent {
            get { return _currentParent; }
            set {
                // Writing the same value again is skipped, so setting a field back to its loaded
                // value clears the dirty state for that field.
                if (_currentParent == value) return;
                _currentParent = value;
            }
        }

        /// <summary>
        /// Gets or sets the Child.
        /// </summary>
        public virtual int Child {
            get { return _currentChild; }
            set {
                if (_currentChild == value) return;
                _currentChild = value;
            }
        }

        /// <summary>
        /// Gets or sets the Operation.
        /// </summary>
        public virtual int Operation {
            get { return _currentOperation; }
            set {
                if (_currentOperation == value) return;
                _currentOperation = value;
            }
        }

        /// <summary>
        /// Gets or sets the OrderPos.
        /// </summary>
        public virtual int OrderPos {
            get { return _currentOrderPos; }
            set {
                if (_currentOrderPos == value) return;
                _currentOrderPos = value;
            }
        }

        ///<summary>
        /// Resets the new (current) values to the persisted values in the class
        ///</summary>
        protected override void Reset()
        {
            // Copies the persisted values over the current ones, dropping unsaved edits and
            // leaving IsDirty false.
            _currentEjselEjselId = _persistedEjselEjselId;
			_currentParent = _persistedParent;
			_currentChild = _persistedChild;
			_currentOperation = _persistedOperation;
			_currentOrderPos = _persistedOrderPos;
        }

        /// <summary>
        /// Method called by System.Data.<see cref="SoDataReader"/> after the fields have been persisted for this class from the database.
        /// </summary>
        /// <param name="reader">The reader.</param>
        /// <param name="tableInfo">The table info.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info is replaced by the reader's, so later field lookups use the same
            // aliases as the query that loaded the row.
            _tableInfo = (EjselEjselTableInfo)tableInfo;
            // These direct int casts need non-null integer columns; a null in any column except
            // the key, which GetFromReader checks, throws here.
            _persistedEjselEjselId = (int)reader[_tableInfo.EjselEjselId];
			_persistedParent = (int)reader[_tableInfo.Parent];
			_persistedChild = (int)reader[_tableInfo.Child];
			_persistedOperation = (int)reader[_tableInfo.Operation];
			_persistedOrderPos = (int)reader[_tableInfo.OrderPos];
            // Reset must come after all persisted fields are read, so the freshly loaded row
            // starts out clean.
            Reset();
        }

        /// <summary>
        /// Sets the Primary Key value.
        /// </summary>
        /// <param name="primaryKey">The primary key.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes. The persisted key stays 0 until OnSavedAsync, so the
            // row is still treated as new until the insert succeeds.
            _currentEjselEjselId = primaryKey;
        }

        /// <summary>
        /// Method called from the Save method.
        /// </summary>
        /// <param name="batchSave">Batch of set instructions required for this saved</param>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            // Augment this method if you have own SQL commands that needs to be executed in order
            // to save the underlying database structure.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Method called after save is successfully completed.
        /// </summary>
        /// <param name="bSucceeded">Indicate whether save was successful. False implies TransactionLock Conflict.</param>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Persisted values are updated only after a successful insert or update. On
                // failure, or on other SQL types, they stay as they were, so the row remains dirty
                // and a later save sends the same changes again.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedEjselEjselId = _currentEjselEjselId;
                    _persistedParent = _currentParent;
                    _persistedChild = _currentChild;
                    _persistedOperation = _currentOperation;
                    _persistedOrderPos = _currentOrderPos;
                }
            }
            // The base method runs after the persisted values are updated, so anything it triggers
            // already sees the row as clean.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
	    public override void Validate(RowValidator rowValidator)
        {
            // The fields are passed by reference, so the validator may adjust the current values
            // in place, for example to bring them into range.
            rowValidator.ValidateField(ref _currentEjselEjselId, _tableInfo.EjselEjselId);
            rowValidator.ValidateField(ref _currentParent, _tableInfo.Parent);
            rowValidator.ValidateField(ref _currentChild, _tableInfo.Child);
            rowValidator.ValidateField(ref _currentOperation, _tableInfo.Operation);
            rowValidator.ValidateField(ref _currentOrderPos, _tableInfo.OrderPos);
        }

		#region GetFromCustomSearch

        /// <summary>
        /// Gets a EjselEjselRow from a Custom Search 
        /// </summary>
        public static EjselEjselRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToEjselEjselRow();
        }

        #endregion

        #region EjselEjselRowIdxBase
        /// <summary>
        /// Base for every lookup on this table: it binds the shared table info and turns a
        /// restriction into one row or a collection.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class EjselEjselRowIdxBase : IdxBase<EjselEjselTableInfo>
        {
            public static implicit operator EjselEjselRow(EjselEjselRowIdxBase pThis)
            {
                return pThis.ToEjselEjselRow();
            }

            public static implicit operator EjselEjselRows(EjselEjselRowIdxBase pThis)
            {
                return pThis.ToEjselEjselRows();
            }

            protected EjselEjselRowIdxBase()
                :
                base(TablesInfo.GetEjselEjselTableInfo())
            {
            }

            /// <summary>
            /// The Table Info for the Filter information
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public EjselEjselTableInfo EjselEjselTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            /// <summary>
            /// Gets a EjselEjselRow from a EjselEjselRowIdx instance       
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<EjselEjselRow> ToEjselEjselRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // A null handler means the row is loaded without load-event callbacks.
                return await ToEjselEjselRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Gets a EjselEjselRow from a EjselEjselRowIdx instance setting the event handler parameter      
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<EjselEjselRow> ToEjselEjselRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            { 
                // The factory gets this index, so the row's constructor takes its table info from
                // the index before loading.
                var row = (EjselEjselRow)ClassFactory.Create(typeof(EjselEjselRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Gets a EjselEjselRows collection from a EjselEjselRowIdx 
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<EjselEjselRows> ToEjselEjselRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                return await ToEjselEjselRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Gets a EjselEjselRows collection from a EjselEjselRowIdx setting the event handler factory parameter      
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<EjselEjselRows> ToEjselEjselRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                var rows = new EjselEjselRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Gets a EjselEjselRow from a EjselEjselRowIdx instance       
            /// </summary>
            public EjselEjselRow ToEjselEjselRow()
            {
                return ToEjselEjselRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Gets a EjselEjselRow from a EjselEjselRowIdx instance setting the event handler parameter      
            /// </summary>
            public EjselEjselRow ToEjselEjselRow(ITableRowLoadHandler handler)
            { 
                var row = (EjselEjselRow)ClassFactory.Create(typeof(EjselEjselRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Gets a EjselEjselRows collection from a EjselEjselRowIdx 
            /// </summary>
            public EjselEjselRows ToEjselEjselRows()
            {
                return ToEjselEjselRows((ITableRowLoadHandlerFactory)null);
            }

            /// <summary>
            /// Gets a EjselEjselRows collection from a EjselEjselRowIdx setting the event handler factory parameter      
            /// </summary>
            public EjselEjselRows ToEjselEjselRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            { 
                var rows = new EjselEjselRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        } // EjselEjselRowIdxBase
        [ExcludeFromCodeCoverage]
        public abstract class EjselEjselRowIdx : EjselEjselRowIdxBase
        {
            protected EjselEjselRowIdx()
                : base()
            {
            }
        } // EjselEjselRowIdx
        #endregion
        #region IdxEjselEjselId
        [ExcludeFromCodeCoverage]
        public class IdxEjselEjselId : EjselEjselRowIdx
        {
            private int _ejselEjselId;

            /// <summary>
            /// Looks up one row by its key value.
            /// </summary>
            public IdxEjselEjselId(int ejselEjselId)
            {
                _ejselEjselId = ejselEjselId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                EjselEjselRow row = ((EjselEjselRow)(baseRow));
                // Putting the requested key into the current key keeps the requested id on the row
                // when no record matches; its persisted key stays 0, so the row still counts as
                // new.
                row._currentEjselEjselId = _ejselEjselId;
            }

            /// <summary>
            /// Gets the SQL WHERE inner expression
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.EjselEjselId.Equal(S.Parameter(_ejselEjselId));
                }
            }
        }
        #endregion
        #region CustomSearch
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : EjselEjselRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Initializes a new instance of the <see chref="CustomSearch"/> class. 
            /// </summary>
            public CustomSearch()
                : base()
            {
                // The ordering starts empty, and callers add sort terms through OrderBy, which
                // returns this same instance.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A filter search has no single key to copy onto a row, so rows that find no match are
            /// left at their defaults.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // A null restriction means no filter, so every row in the table matches.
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

            /// <summary>
            /// Gets or sets the Restriction (filter) for this search. It is empty by default.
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
            /// Gets the ordering for the query.
            /// </summary>
            /// <value>The order by.</value>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition becomes the whole filter; later ones are combined with the
                // existing filter, so calls build up from left to right.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // An Or added after earlier And calls wraps the whole existing filter: (a And b)
                // Or c.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        } // Custom
        #endregion
    }
}
