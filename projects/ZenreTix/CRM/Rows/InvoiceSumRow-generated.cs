/*
 * Holds one row of the InvoiceSum table in memory and keeps two copies of each column: the value
 * last read from or written to the database, and the value being edited. OnLoad fills the
 * persisted copies and Reset copies them into the current ones. The setters and the indexer change
 * only the current copies. IsNew, IsDirty and InnerFieldValuePairs compare the two sets to decide
 * between an INSERT of all columns and an UPDATE of changed columns. After a successful save,
 * OnSavedAsync makes the persisted copies equal to the current ones. The nested index classes
 * describe which row to fetch, build the row with themselves as its index, and load it either
 * asynchronously or synchronously.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using Zomp.SyncMethodGenerator;
    using ZenreTix;
    using ZenreTix.CRM;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Data.Verification;
    using ZenreTix.Factory;

    /// <summary>
    /// A strongly typed TableRow for InvoiceSum
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class InvoiceSumRow : TableRowBase
    {
        /// <summary>
        /// Set by the constructor and replaced by OnLoad with the table info passed in, so
        /// FieldInfo lookups follow whichever table description loaded the row.
        /// </summary>
        private InvoiceSumTableInfo _tableInfo;

        #region Declaration ---------------------------------------------------

        /// <summary>
        /// Persisted copies start at the column defaults. A persisted id of 0 is what IsNew tests,
        /// so a freshly built row counts as new until a load or a successful save sets this field.
        /// </summary>
        protected int       _persistedInvoiceSumId = 0;
        protected int       _persistedLoginId = -1;
        protected string    _persistedName = string.Empty;
        protected int       _persistedCustomerId = -1;
        protected int       _persistedCompanyId = -1;
        protected int       _persistedBalance = 0;
        /// <summary>
        /// Current copies are the ones edited by the setters, the indexer and Validate, and the
        /// ones sent in SQL. They start equal to the persisted copies, so a fresh row is not dirty.
        /// </summary>
        protected int       _currentInvoiceSumId = 0;
        protected int       _currentLoginId = -1;
        protected string    _currentName = string.Empty;
        protected int       _currentCustomerId = -1;
        protected int       _currentCompanyId = -1;
        protected int       _currentBalance = 0;

        #endregion -------------------------------------------------------------

        #region Field indexer -------------------------------------------------

        public override object this[string fieldName]
        {
            get
            {
                // Field names are matched after lowercasing and removing underscores, so
                // "Customer_Id", "CUSTOMERID" and "customerId" all reach the same case. "id" is an
                // alias for the primary key.
                switch (fieldName.ToLowerInvariant().Replace("_",""))
                {
                    case "id":
                    case "invoicesumid":    return InvoiceSumId;
                    case "loginid":         return LoginId;
                    case "name":            return Name;
                    case "customerid":      return CustomerId;
                    case "companyid":       return CompanyId;
                    case "balance":         return Balance;
                    default: throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Values are unboxed with direct casts, so a boxed long or short given for an int
                // column throws InvalidCastException instead of being converted. The primary key
                // can never be assigned through this path.
                switch (fieldName.ToLowerInvariant().Replace("_",""))
                {
                    case "id":
                    case "invoicesumid":    throw new SoException("It is not possible assign a value to the primary key.");
                    case "loginid":         LoginId = (int)value; break;
                    case "name":            Name = (string)value; break;
                    case "customerid":      CustomerId = (int)value; break;
                    case "companyid":       CompanyId = (int)value; break;
                    case "balance":         Balance = (int)value; break;
                    default: throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Applies the same name matching and the same casts as the indexer setter, so both routes
        /// refuse the primary key and reject unknown names in the same way.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_",""))
            {
                case "id":
                case "invoicesumid":    throw new SoException("It is not possible assign a value to the primary key.");
                case "loginid":         LoginId = (int)value; break;
                case "name":            Name = (string)value; break;
                case "customerid":      CustomerId = (int)value; break;
                case "companyid":       CompanyId = (int)value; break;
                case "balance":         Balance = (int)value; break;
                default: throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        #endregion -------------------------------------------------------------

        #region GetPersistedFieldValue

        /// <summary>
        /// Returns the persisted field value of the provided FieldInfo object.
        /// When the object is generated for a clone of the main table, the value is also returned,
        /// as long as the ClonedTableName is provided when the object is loaded.
        /// </summary>
        /// <param name="field">An object of type FieldInfo from which the name will be used to match.</param>
        /// <returns></returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The field must belong to this row's table. For a loaded row the FieldInfo's parent
            // must be this exact TableInfo instance. For a new row, any table that IsSameTable
            // accepts will do. Because && binds tighter than ||, the two halves are tested as
            // written.
            if ((field.Parent == TableInfo && !IsNew) || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_",""))
                {
                    case "id":
                        // Each branch checks read rights on the field first. Without read rights
                        // the caller gets the column's default (0, -1 or an empty string) instead
                        // of the stored value, so a hidden value looks like an unset one.
                        if(_sentries.FieldRight(_tableInfo.InvoiceSumId).CanDo(EFieldRight.Read))
                        {
                            return _persistedInvoiceSumId;
                        }
                        return 0;
                    case "loginid":
                        if(_sentries.FieldRight(_tableInfo.LoginId).CanDo(EFieldRight.Read))
                        {
                            return _persistedLoginId;
                        }
                        return -1;
                    case "name":
                        if(_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
                        {
                            return _persistedName;
                        }
                        return string.Empty;
                    case "customerid":
                        if(_sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read))
                        {
                            return _persistedCustomerId;
                        }
                        return -1;
                    case "companyid":
                        if(_sentries.FieldRight(_tableInfo.CompanyId).CanDo(EFieldRight.Read))
                        {
                            return _persistedCompanyId;
                        }
                        return -1;
                    case "balance":
                        if(_sentries.FieldRight(_tableInfo.Balance).CanDo(EFieldRight.Read))
                        {
                            return _persistedBalance;
                        }
                        return 0;
                    // An unknown field name on this table throws. A field from a different table
                    // never reaches the switch and gets null below.
                    default: throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }

            // Null means the field is not part of this row's table, which is different from a
            // default value returned because of missing rights.
            return null;
        }

        /// <summary>
        /// Determines if the persisted field value of the provided FieldInfo object is known.
        /// The persisted field value is only known when the row has been loaded from the
        /// database or after it has been successfully saved and the user has sufficient rights.
        /// When the object is generated for a clone of the main table, the above criteria hold,
        /// as long as the ClonedTableName is provided when the object is loaded.
        /// </summary>
        /// <param name="field">An object of type FieldInfo from which the name will be used to match.</param>
        /// <returns></returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // The table test is the same as in GetPersistedFieldValue. Here "known" depends only
            // on read rights, so a new row with rights still reports true even though its
            // persisted values are only defaults.
            if ((field.Parent == TableInfo && !IsNew) || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_",""))
                {
                    case "id":              return _sentries.FieldRight(_tableInfo.InvoiceSumId).CanDo(EFieldRight.Read);
                    case "loginid":         return _sentries.FieldRight(_tableInfo.LoginId).CanDo(EFieldRight.Read);
                    case "name":            return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "customerid":      return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read);
                    case "companyid":       return _sentries.FieldRight(_tableInfo.CompanyId).CanDo(EFieldRight.Read);
                    case "balance":         return _sentries.FieldRight(_tableInfo.Balance).CanDo(EFieldRight.Read);
                }
            }

            // Unknown names and foreign tables both end up here as false instead of throwing.
            return false;
        }

        #endregion -------------------------------------------------------------

        #region Constructors --------------------------------------------------

        /// <summary>
        /// The index a row is created from decides its TableInfo. With no index, the default
        /// InvoiceSum table info is used.
        /// </summary>
        protected internal InvoiceSumRow(InvoiceSumRow.InvoiceSumRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetInvoiceSumTableInfo();
            }
        }

        #endregion -------------------------------------------------------------

        #region Other ---------------------------------------------------------

        /// <summary>
        /// Construction goes through ClassFactory instead of new, and the result is cast to
        /// InvoiceSumRow. The row comes back with default values and IsNew true.
        /// </summary>
        public static InvoiceSumRow CreateNew()
            => (InvoiceSumRow)ClassFactory.Create(typeof(InvoiceSumRow));

        #endregion

        #region Load helpers

        /// <summary>
        /// Builds a row from the reader's current record. It does not advance the reader.
        /// </summary>
        public static InvoiceSumRow GetFromReader(SoDataReader reader, InvoiceSumTableInfo tableInfo)
        {
            InvoiceSumRow row = InvoiceSumRow.CreateNew();

            // A null primary key column, for example from an outer join with no match, leaves the
            // row unloaded, so the caller gets a new, empty row instead of an exception.
            if (reader[tableInfo.InvoiceSumId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// The attribute lets Zomp.SyncMethodGenerator emit a synchronous twin of this method. The
        /// query's restriction and order decide which row is loaded.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<InvoiceSumRow> GetFromCustomSearchAsync(InvoiceSumRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToInvoiceSumRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the id in an IdxInvoiceSumId and loads through it. For id 42 the query restricts
        /// InvoiceSumId to a parameter holding 42.
        /// </summary>
        public static async Task<InvoiceSumRow> GetFromIdxInvoiceSumIdAsync(int invoiceSumId, CancellationToken cancellationToken = default)
        {
            var idx = new IdxInvoiceSumId(invoiceSumId);
            return await idx.ToInvoiceSumRowAsync(cancellationToken);
        }

        #endregion

        #region Properties ----------------------------------------------------

        /// <summary>
        /// Both properties return the same field: one typed for the base class, one typed for this
        /// table's generated info.
        /// </summary>
        public override TableInfo TableInfo
            => _tableInfo;

        public InvoiceSumTableInfo InvoiceSumTableInfo
            => _tableInfo;

        #endregion -------------------------------------------------------------

        #region Defaulting ----------------------------------------------------

        /// <summary>
        /// Defaulting is handed to the shared RowDefaulter, which receives this row and the chosen
        /// strategy.
        /// </summary>
        public async override System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            await ZenreTix.CRM.Rows.RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #endregion -------------------------------------------------------------

        #region ToString ------------------------------------------------------

        /// <summary>
        /// Produces text such as "InvoiceSum [New] [Dirty] (0) North, " for a new row named North
        /// that has been edited. The trailing comma and space are kept.
        /// </summary>
        public override string ToString()
        {
            string text = "InvoiceSum ";

            if (IsNew)
                text += "[New] ";

            if (IsDirty)
                text += "[Dirty] ";

            text += "(" + InvoiceSumId.ToString() + ") ";

            // Compares against the current name, so a name edited but not yet saved is shown, and
            // an empty name leaves the part out.
            if (_currentName != string.Empty)
                text += _currentName + ", ";

            return text;
        }

        #endregion -------------------------------------------------------------

        #region PrimaryKey ----------------------------------------------------

        /// <summary>
        /// The key parameter comes from the current id, so after SetPrimaryKey or
        /// IdxInvoiceSumId.UpdateRow it reflects the new value before the row is saved.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
            => S.Parameter(System.Convert.ToInt32(_currentInvoiceSumId));


        protected override FieldInfo InnerPrimaryKey
            => _tableInfo.InvoiceSumId;

        #endregion -------------------------------------------------------------

        #region IsNew / Dirty

        /// <summary>
        /// Only the persisted id decides this, so editing current values never makes a loaded row
        /// new again.
        /// </summary>
        public override bool IsNew
            => _persistedInvoiceSumId == 0;

        /// <summary>
        /// Resets only the id pair. Persisted id 0 makes IsNew true, and current id -1 differs from
        /// it, so IsDirty is also true. The other columns keep their values and are all sent by the
        /// INSERT branch of InnerFieldValuePairs.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedInvoiceSumId = 0;

            _currentInvoiceSumId = -1;
        }

        /// <summary>
        /// Dirtiness is computed, not flagged. Setting a field back to its persisted value, such as
        /// Balance from 10 to 25 and back to 10, makes the row clean again.
        /// </summary>
        public override bool IsDirty
            => _currentInvoiceSumId != _persistedInvoiceSumId
            || _currentLoginId != _persistedLoginId
            || _currentName != _persistedName
            || _currentCustomerId != _persistedCustomerId
            || _currentCompanyId != _persistedCompanyId
            || _currentBalance != _persistedBalance;

        #endregion -------------------------------------------------------------

        #region SQL update statement

        /// <summary>
        /// Builds the column-to-parameter pairs used for the SQL statement, chosen by IsNew.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {

                var pairs = new ArgumentParameterCollection();

                // A new row sends every column, the current id included, whether or not it
                // changed.
                if (IsNew)
                {
                    pairs[_tableInfo.InvoiceSumId] = S.Parameter(_currentInvoiceSumId);
                    pairs[_tableInfo.LoginId] = S.Parameter(_currentLoginId);
                    pairs[_tableInfo.Name] = S.Parameter(_currentName);
                    pairs[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
                    pairs[_tableInfo.CompanyId] = S.Parameter(_currentCompanyId);
                    pairs[_tableInfo.Balance] = S.Parameter(_currentBalance);
                }
                else
                {
                    // An UPDATE is keyed on the persisted id, so a current id that differs from it
                    // throws instead of writing to another row.
                    if (_currentInvoiceSumId != _persistedInvoiceSumId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. InvoiceSum.InvoiceSumId) should be the same for an SQL UPDATE command!");

                    // Only changed columns are added. A loaded row with no edits yields an empty
                    // collection.
                    if (_currentLoginId != _persistedLoginId)
                        pairs[_tableInfo.LoginId] = S.Parameter(_currentLoginId);

                    if (_currentName != _persistedName)
                        pairs[_tableInfo.Name] = S.Parameter(_currentName);

                    if (_currentCustomerId != _persistedCustomerId)
                        pairs[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);

                    if (_currentCompanyId != _persistedCompanyId)
                        pairs[_tableInfo.CompanyId] = S.Parameter(_currentCompanyId);

                    if (_currentBalance != _persistedBalance)
                        pairs[_tableInfo.Balance] = S.Parameter(_currentBalance);
                }

                return pairs;
            }
        }

        #endregion -------------------------------------------------------------

        #region Public fields -------------------------------------------------

        /// <summary>
        /// Gets the value for InvoiceSumId.
        /// </summary>
        public virtual int InvoiceSumId
            => _currentInvoiceSumId;
        /// <summary>
        /// Gets or sets the value for LoginId.
        /// </summary>
        public virtual int LoginId
        {
            get
            {
                return _currentLoginId;
            }
            set
            {
                // The comparison guard only skips an identical assignment. Dirty state is still
                // derived later in IsDirty.
                if (_currentLoginId != value)
                {
                    _currentLoginId = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value for Name.
        /// </summary>
        public virtual string Name
        {
            get
            {
                return _currentName;
            }
            set
            {
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value for CustomerId.
        /// </summary>
        public virtual int CustomerId
        {
            get
            {
                return _currentCustomerId;
            }
            set
            {
                if (_currentCustomerId != value)
                {
                    _currentCustomerId = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value for CompanyId.
        /// </summary>
        public virtual int CompanyId
        {
            get
            {
                return _currentCompanyId;
            }
            set
            {
                if (_currentCompanyId != value)
                {
                    _currentCompanyId = value;
                }
            }
        }
        /// <summary>
        /// Gets or sets the value for Balance.
        /// </summary>
        public virtual int Balance
        {
            get
            {
                return _currentBalance;
            }
            set
            {
                if (_currentBalance != value)
                {
                    _currentBalance = value;
                }
            }
        }

        #endregion -------------------------------------------------------------

        #region Support for the internal and external framework ---------------

        /// <summary>
        /// Throws away edits by copying every persisted value over its current one. OnLoad relies
        /// on this to make a freshly read row clean.
        /// </summary>
        protected override void Reset()
        {
            _currentInvoiceSumId = _persistedInvoiceSumId;
            _currentLoginId = _persistedLoginId;
            _currentName = _persistedName;
            _currentCustomerId = _persistedCustomerId;
            _currentCompanyId = _persistedCompanyId;
            _currentBalance = _persistedBalance;
        }

        /// <summary>
        /// Replaces the TableInfo with the one the reader was queried with, so a later
        /// GetPersistedFieldValue compares fields against that instance.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (InvoiceSumTableInfo)tableInfo;

            // Direct casts require the reader to return boxed int and string values of exactly
            // these types. Anything else throws InvalidCastException.
            _persistedInvoiceSumId = (int)reader[_tableInfo.InvoiceSumId];
            _persistedLoginId = (int)reader[_tableInfo.LoginId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedCustomerId = (int)reader[_tableInfo.CustomerId];
            _persistedCompanyId = (int)reader[_tableInfo.CompanyId];
            _persistedBalance = (int)reader[_tableInfo.Balance];

            // Without this step the current values would stay at their old values and a loaded row
            // would look dirty.
            Reset();
        }

        /// <summary>
        /// Sets only the current id. The persisted id stays unchanged until OnSavedAsync copies it
        /// after a successful save, so IsNew stays true until then.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentInvoiceSumId = primaryKey;
        }

        /// <summary>
        /// Adds no behavior of its own and defers to the base save.
        /// </summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Called by the framework when the row has been saved. Don't call this method, use Save() instead
        /// </summary>
        /// <param name="bSucceeded"></param>
        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            // Only a successful insert or update moves current values into the persisted copies.
            // On failure the edits stay pending and the row remains dirty or new.
            if (bSucceeded)
            {
                // Other statement kinds leave the persisted values as they are before the base
                // handler runs.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedInvoiceSumId = _currentInvoiceSumId;
                    _persistedLoginId = _currentLoginId;
                    _persistedName = _currentName;
                    _persistedCustomerId = _currentCustomerId;
                    _persistedCompanyId = _currentCompanyId;
                    _persistedBalance = _currentBalance;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        #endregion -------------------------------------------------------------

        #region RowValidator --------------------------------------------------

        /// <summary>
        /// Validates the row based on the database schema
        /// </summary>
        /// <param name="rowValidator"></param>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current value is passed by ref, so the validator can replace it in place, for
            // example to fit the column's schema. Only current values are validated.
            rowValidator.ValidateField(ref _currentInvoiceSumId, _tableInfo.InvoiceSumId);
            rowValidator.ValidateField(ref _currentLoginId, _tableInfo.LoginId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentCustomerId, _tableInfo.CustomerId);
            rowValidator.ValidateField(ref _currentCompanyId, _tableInfo.CompanyId);
            rowValidator.ValidateField(ref _currentBalance, _tableInfo.Balance);
        }

        #endregion -------------------------------------------------------------
    }

    #region Idx abstract class --------------------------------------------------

    public partial class InvoiceSumRow : TableRowBase
    {
        /// <summary>
        /// Shared base for the ways of locating InvoiceSum rows. Every index is bound to the
        /// default InvoiceSum table info and can load one row or a collection.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class InvoiceSumRowIdxBase : IdxBase<InvoiceSumTableInfo>
        {
            /// <summary>
            /// The implicit conversions run the synchronous loaders, so assigning an index to an
            /// InvoiceSumRow or InvoiceSumRows variable queries the database.
            /// </summary>
            public static implicit operator InvoiceSumRow(InvoiceSumRowIdxBase pThis)
            {
                return pThis.ToInvoiceSumRow();
            }

            public static implicit operator InvoiceSumRows(InvoiceSumRowIdxBase pThis)
            {
                return pThis.ToInvoiceSumRows();
            }

            protected InvoiceSumRowIdxBase()
                : base(TablesInfo.GetInvoiceSumTableInfo())
            {
            }

            /// <summary>
            /// Kept as a marked-obsolete alias that returns the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public InvoiceSumTableInfo InvoiceSumTableInfo
            {
                get { return TableInfo; }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<InvoiceSumRow> ToInvoiceSumRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToInvoiceSumRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<InvoiceSumRow> ToInvoiceSumRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is passed to the factory so the row constructor takes this index's
                // TableInfo. RowLoadAsync then loads the row using the optional handler.
                InvoiceSumRow row = (InvoiceSumRow)ClassFactory.Create(typeof(InvoiceSumRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<InvoiceSumRows> ToInvoiceSumRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToInvoiceSumRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<InvoiceSumRows> ToInvoiceSumRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this index as its query and loads through the optional
                // handler factory.
                InvoiceSumRows rows = new InvoiceSumRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Synchronous counterparts that are written out here. They build the row or collection
            /// the same way as the async versions and call RowLoad or RowsLoad.
            /// </summary>
            public InvoiceSumRow ToInvoiceSumRow()
            {
                return ToInvoiceSumRow(null);
            }

            public InvoiceSumRow ToInvoiceSumRow(ITableRowLoadHandler handler)
            {
                InvoiceSumRow row = (InvoiceSumRow)ClassFactory.Create(typeof(InvoiceSumRow), this);
                row.RowLoad(handler);
                return row;
            }

            public InvoiceSumRows ToInvoiceSumRows()
            {
                return ToInvoiceSumRows(null);
            }

            public InvoiceSumRows ToInvoiceSumRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                InvoiceSumRows rows = new InvoiceSumRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class InvoiceSumRowIdx : InvoiceSumRowIdxBase
        {
            protected InvoiceSumRowIdx() { }
        }

        [ExcludeFromCodeCoverage]
        public class IdxInvoiceSumId : InvoiceSumRowIdx
        {
            private int _invoiceSumId;

            /// <summary>
            /// Locates exactly one row by its primary key value.
            /// </summary>
            public IdxInvoiceSumId(int invoiceSumId)
            {
                _invoiceSumId = invoiceSumId;
            }

            /// <summary>
            /// Writes the searched id into the row's current key, so a row that was not found can
            /// still carry the id it was asked for.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                InvoiceSumRow row = (InvoiceSumRow)baseRow;

                row._currentInvoiceSumId = _invoiceSumId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restricts InvoiceSumId to equal a parameter holding the stored id.
                    return TableInfo.InvoiceSumId.Equal(S.Parameter(_invoiceSumId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : InvoiceSumRowIdx
        {
            /// <summary>
            /// Starts as null, meaning no restriction has been set yet. RestrictionAnd and
            /// RestrictionOr treat null as empty.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order object is created once and is never replaced, so callers add their
                // ordering to the instance returned by OrderBy.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A free search has no single key to copy into the row, so this does nothing.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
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

            /// <summary>
            /// Has no setter. Ordering is changed by editing the returned object in place.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Combines the given restriction with the current one using the AND operator. When
            /// there is no current restriction, the given restriction is used as it is.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call stores the restriction as it is. Later calls build on the result,
                // so a AND b then OR c becomes (a AND b) OR c, following the order of the calls.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines the given restriction with the current one using the OR operator. When
            /// there is no current restriction, the given restriction is used as it is.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Mirrors RestrictionAnd but joins with OR. Mixing both methods groups terms
                // strictly from left to right in call order.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
    #endregion
}
