/*
 * Holds one invoice record as two copies of every column: the persisted values last read or saved,
 * and the current values that callers edit through the properties or the string indexer. OnLoad
 * fills the persisted copies from a reader and then calls Reset, so a freshly loaded row starts
 * out clean. IsDirty compares each pair, and InnerFieldValuePairs turns the pairs into column
 * parameters: every column for an insert, only the changed columns for an update. After a
 * successful insert or update, OnSavedAsync copies the current values over the persisted ones. The
 * nested index classes say which rows to fetch, either by primary key or by a composed
 * restriction, and build and load rows through the class factory.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using System.Diagnostics.CodeAnalysis;
    using Zomp.SyncMethodGenerator;

    [ExcludeFromCodeCoverage]
    public partial class InvoiceRow : TableRowBase
    {
        #region Generated Stuff

        /// <summary>
        /// Column descriptors for the Invoice table, used as keys for the reader, the parameter
        /// collection and the field-right checks. The constructor sets it from the index or from
        /// the shared table info, and each OnLoad replaces it.
        /// </summary>
        InvoiceTableInfo _tableInfo;
        /// <summary>
        /// A persisted InvoiceId of 0 is what makes IsNew true.
        /// </summary>
        protected int _persistedInvoiceId;
        protected int _persistedTimeCharged;
        protected double _persistedPriceCharged;
        /// <summary>
        /// When a current field differs from its persisted twin, IsDirty reports the row as
        /// changed.
        /// </summary>
        protected int _currentInvoiceId;
        protected int _currentTimeCharged;
        protected double _currentPriceCharged;

        public override object this[string fieldName]
        {
            get
            {
                // The name is lowercased and its underscores are removed, so "Invoice_Id",
                // "INVOICEID" and "invoiceid" all reach the same case. "id" is a second name for
                // the primary key.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "invoiceid": return InvoiceId;
                    case "timecharged": return TimeCharged;
                    case "pricecharged": return PriceCharged;
                    case "customerid": return CustomerId;
                    case "companyid": return CompanyId;
                    case "createdat": return CreatedAt;
                    case "description": return Description;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Values assigned using this indexer will be visible through the properties.
            set
            {
                // These are unboxing casts, so the boxed type must match exactly: a boxed long
                // given for TimeCharged throws InvalidCastException, and null given for an int
                // column throws NullReferenceException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    // The key can't be set by name. Only OnLoad, SetPrimaryKey and
                    // IdxInvoiceId.UpdateRow change it.
                    case "invoiceid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                    case "timecharged": TimeCharged = (Int32)value; return;
                    case "pricecharged": PriceCharged = (Double)value; return;
                    case "customerid": CustomerId = (Int32)value; return;
                    case "companyid": CompanyId = (Int32)value; return;
                    case "createdat": CreatedAt = (DateTime)value; return;
                    case "description": Description = (String)value; return;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }
        /// <summary>
        /// Repeats the indexer setter case for case, so a column added to one switch must be added
        /// to the other.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "invoiceid": throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.", true);
                case "timecharged": TimeCharged = (Int32)value; return;
                case "pricecharged": PriceCharged = (Double)value; return;
                case "customerid": CustomerId = (Int32)value; return;
                case "companyid": CompanyId = (Int32)value; return;
                case "createdat": CreatedAt = (DateTime)value; return;
                case "description": Description = (String)value; return;
                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the stored value only when the caller may read that field. Otherwise it returns
        /// the same fallback the fields start with: 0 for numbers, -1 for the customer and company
        /// ids, DateTime.MinValue for the date and an empty string for the text. For example,
        /// without read right on Description, "" comes back instead of the saved text.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row accepts only a field whose Parent compares equal with == to this row's
            // own TableInfo. A new row accepts a field from any TableInfo that IsSameTable says
            // describes the same table.
            if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id": return _sentries.FieldRight(_tableInfo.InvoiceId).CanDo(EFieldRight.Read) ? _persistedInvoiceId : 0;
                    case "timecharged": return _sentries.FieldRight(_tableInfo.TimeCharged).CanDo(EFieldRight.Read) ? _persistedTimeCharged : 0;
                    case "pricecharged": return _sentries.FieldRight(_tableInfo.PriceCharged).CanDo(EFieldRight.Read) ? _persistedPriceCharged : 0;
                    case "customerid": return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read) ? _persistedCustomerId : -1;
                    case "companyid": return _sentries.FieldRight(_tableInfo.CompanyId).CanDo(EFieldRight.Read) ? _persistedCompanyId : -1;
                    case "createdat": return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read) ? _persistedCreatedAt : DateTime.MinValue;
                    case "description": return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // A field that fails the table check yields null rather than an exception.
            return null;
                
        }
        /// <summary>
        /// Uses the same table check and returns true only when the read right is granted. An
        /// unknown name falls out of the switch and yields false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == this.TableInfo && !IsNew) || (field.Parent.IsSameTable(this.TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id": return _sentries.FieldRight(_tableInfo.InvoiceId).CanDo(EFieldRight.Read);
                    case "timecharged": return _sentries.FieldRight(_tableInfo.TimeCharged).CanDo(EFieldRight.Read);
                    case "pricecharged": return _sentries.FieldRight(_tableInfo.PriceCharged).CanDo(EFieldRight.Read);
                    case "customerid": return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read);
                    case "companyid": return _sentries.FieldRight(_tableInfo.CompanyId).CanDo(EFieldRight.Read);
                    case "createdat": return _sentries.FieldRight(_tableInfo.CreatedAt).CanDo(EFieldRight.Read);
                    case "description": return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }
        #endregion

        /// <summary>
        /// Each persisted field starts equal to its current twin, so setting these defaults does
        /// not make a new row dirty. InvoiceRecordData uses the same defaults.
        /// </summary>
        protected int _persistedCustomerId = -1;
        protected int _persistedCompanyId = -1;
        protected DateTime _persistedCreatedAt = System.DateTime.MinValue;
        protected string _persistedDescription = "";
        protected int _currentCustomerId = -1;
        protected int _currentCompanyId = -1;
        protected DateTime _currentCreatedAt = System.DateTime.MinValue;
        protected string _currentDescription = "";
        /// <summary>
        /// ToInvoiceRowAsync passes the index here through the factory. When no index is given, the
        /// shared invoice table info is used instead.
        /// </summary>
        protected internal InvoiceRow(InvoiceRowIdxBase idx) : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetInvoiceTableInfo();
        }
                /// <summary>
                /// Instances of persistent objects must only be created by the factory.
                /// </summary>
        public static InvoiceRow CreateNew()
        {
            return (InvoiceRow)ZenreTix.Factory.ClassFactory.Create(typeof(InvoiceRow));
        }
                /// <summary>
                /// Instances of persistent objects must only be created by the factory.
                /// </summary>
        public static InvoiceRow GetFromReader(SoDataReader reader, InvoiceTableInfo tableInfo)
        {
            // When the reader's key column is null, the row is returned without loading. It stays
            // new with its default values, and the casts in OnLoad are never reached.
            InvoiceRow row = CreateNew();
            if (reader[tableInfo.InvoiceId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<InvoiceRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToInvoiceRowAsync(cancellationToken);
        }

        public static async Task<InvoiceRow> GetFromIdxInvoiceIdAsync(int invoiceId, CancellationToken cancellationToken = default)
        {
            // Builds a primary-key index and lets it create and load the row.
            IdxInvoiceId idx = new IdxInvoiceId(invoiceId);
            return await idx.ToInvoiceRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo { get { return _tableInfo; } }
        /// <summary>
        /// Returns the same object as TableInfo, typed as InvoiceTableInfo.
        /// </summary>
        public InvoiceTableInfo InvoiceTableInfo { get { return _tableInfo; } }

#nullable enable
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
#nullable disable
        {
            // Hands the row and the strategy to RowDefaulter, which fills in the defaults.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// For example, a loaded row with key 42 and description "Setup" and an edited price gives
        /// "Invoice [Dirty] (42) Setup, ". The trailing comma and space are kept, and an empty
        /// description adds nothing.
        /// </summary>
        public override string ToString()
        {
            string result = "Invoice ";
            if (IsNew)
                result += "[New] ";
            if (IsDirty)
                result += "[Dirty] ";
            result += "(" + InvoiceId.ToString() + ") ";
            if (_currentDescription != string.Empty)
                result += _currentDescription + ", ";
            return result;
        }

        /// <summary>
        /// The key parameter is built from the current id, not the persisted one.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue { get { return S.Parameter(Convert.ToInt32(_currentInvoiceId)); } }
        protected override FieldInfo InnerPrimaryKey { get { return _tableInfo.InvoiceId; } }
        /// <summary>
        /// A new row is one that has never been loaded or saved with a key, or one reset by
        /// SetRowAsNew.
        /// </summary>
        public override bool IsNew { get { return _persistedInvoiceId == 0; } }
        /// <summary>
        /// Setting the persisted key to 0 makes IsNew true. Setting the current key to -1 makes the
        /// key pair differ, so IsDirty is true as well. The other persisted fields are left alone,
        /// and an insert sends all current values anyway.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedInvoiceId = 0;
            _currentInvoiceId = -1;
        }
        public override bool IsDirty
        {
            get
            {
                // Prices are compared with exact double equality, and descriptions by string
                // value.
                return _currentInvoiceId != _persistedInvoiceId || _currentTimeCharged != _persistedTimeCharged || _currentPriceCharged != _persistedPriceCharged || _currentCustomerId != _persistedCustomerId || _currentCompanyId != _persistedCompanyId || _currentCreatedAt != _persistedCreatedAt || _currentDescription != _persistedDescription;
            }
        }
        /// <summary>
        /// For a new row, all seven columns go in, the key included. For a loaded row, only the
        /// columns whose current value differs from the persisted one go in. For example, row 42
        /// with only PriceCharged changed from 10.0 to 12.5 yields a single PriceCharged = 12.5
        /// entry, and an unchanged row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fvp = new ArgumentParameterCollection();
                if (IsNew)
                {
                    fvp[_tableInfo.InvoiceId] = S.Parameter(_currentInvoiceId);
                    fvp[_tableInfo.TimeCharged] = S.Parameter(_currentTimeCharged);
                    fvp[_tableInfo.PriceCharged] = S.Parameter(_currentPriceCharged);
                    fvp[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
                    fvp[_tableInfo.CompanyId] = S.Parameter(_currentCompanyId);
                    fvp[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
                    fvp[_tableInfo.Description] = S.Parameter(_currentDescription);
                }
                else
                {
                    // An update is refused when the current key has been moved away from the
                    // persisted key, for example by SetPrimaryKey.
                    if (_currentInvoiceId != _persistedInvoiceId)
                        throw new ZenreTix.Exceptions.SoIllegalOperationException("The persisted and current primary key (e.g. Invoice.InvoiceId) should be the same for an SQL UPDATE command!", true);
                    if (_currentTimeCharged != _persistedTimeCharged)
                        fvp[_tableInfo.TimeCharged] = S.Parameter(_currentTimeCharged);
                    if (_currentPriceCharged != _persistedPriceCharged)
                        fvp[_tableInfo.PriceCharged] = S.Parameter(_currentPriceCharged);
                    if (_currentCustomerId != _persistedCustomerId)
                        fvp[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
                    if (_currentCompanyId != _persistedCompanyId)
                        fvp[_tableInfo.CompanyId] = S.Parameter(_currentCompanyId);
                    if (_currentCreatedAt != _persistedCreatedAt)
                        fvp[_tableInfo.CreatedAt] = S.Parameter(_currentCreatedAt);
                    if (_currentDescription != _persistedDescription)
                        fvp[_tableInfo.Description] = S.Parameter(_currentDescription);
                }
                return fvp;
            }
        }

        /// <summary>
        /// Read-only: the key changes only through the paths named at the indexer setter.
        /// </summary>
        public virtual int InvoiceId { get { return _currentInvoiceId; } }

        /// <summary>
        /// This setter and the ones below store the value only when it differs and do nothing else.
        /// Dirtiness is worked out later by comparing pairs, so setting a field back to its
        /// persisted value makes it clean again.
        /// </summary>
        public virtual int TimeCharged
        {
            get { return _currentTimeCharged; }
            set
            {
                if (_currentTimeCharged != value)
                {
                    _currentTimeCharged = value;
                }
            }
        }

        public virtual double PriceCharged
        {
            get { return _currentPriceCharged; }
            set
            {
                if (_currentPriceCharged != value)
                {
                    _currentPriceCharged = value;
                }
            }
        }

        public virtual int CustomerId
        {
            get { return _currentCustomerId; }
            set
            {
                if (_currentCustomerId != value)
                {
                    _currentCustomerId = value;
                }
            }
        }

        public virtual int CompanyId
        {
            get { return _currentCompanyId; }
            set
            {
                if (_currentCompanyId != value)
                {
                    _currentCompanyId = value;
                }
            }
        }

        public virtual DateTime CreatedAt
        {
            get { return _currentCreatedAt; }
            set
            {
                if (_currentCreatedAt != value)
                {
                    _currentCreatedAt = value;
                }
            }
        }

        public virtual string Description
        {
            get { return _currentDescription; }
            set
            {
                if (_currentDescription != value)
                {
                    _currentDescription = value;
                }
            }
        }

        /// <summary>
        /// Throws away all edits by copying every persisted value into its current field.
        /// </summary>
        protected override void Reset()
        {
            _currentInvoiceId = _persistedInvoiceId;
            _currentTimeCharged = _persistedTimeCharged;
            _currentPriceCharged = _persistedPriceCharged;
            _currentCustomerId = _persistedCustomerId;
            _currentCompanyId = _persistedCompanyId;
            _currentCreatedAt = _persistedCreatedAt;
            _currentDescription = _persistedDescription;
        }
        /// <summary>
        /// The reader's table info replaces _tableInfo, so the table check in
        /// GetPersistedFieldValue then matches that instance. The casts are direct, so a DBNull or
        /// a value of another type in any column throws.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (InvoiceTableInfo)tableInfo;

            _persistedInvoiceId = (int)reader[_tableInfo.InvoiceId];
            _persistedTimeCharged = (int)reader[_tableInfo.TimeCharged];
            _persistedPriceCharged = (double)reader[_tableInfo.PriceCharged];
            _persistedCustomerId = (int)reader[_tableInfo.CustomerId];
            _persistedCompanyId = (int)reader[_tableInfo.CompanyId];
            _persistedCreatedAt = (DateTime)reader[_tableInfo.CreatedAt];
            _persistedDescription = (string)reader[_tableInfo.Description];

            // Copies the just-read values into the current fields, which leaves the row neither
            // dirty nor changed.
            Reset();
        }
        /// <summary>
        /// Only the current key moves. The persisted key follows in OnSavedAsync after a successful
        /// insert or update.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentInvoiceId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Only a successful insert or update takes the current values as persisted, which
            // clears IsDirty and, for a nonzero key, IsNew. A failed save, or any other SqlType,
            // leaves the pairs as they were, so the row stays dirty.
            if (bSucceeded)
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedInvoiceId = _currentInvoiceId;
                    _persistedTimeCharged = _currentTimeCharged;
                    _persistedPriceCharged = _currentPriceCharged;
                    _persistedCustomerId = _currentCustomerId;
                    _persistedCompanyId = _currentCompanyId;
                    _persistedCreatedAt = _currentCreatedAt;
                    _persistedDescription = _currentDescription;
                }
            // The persisted fields are brought up to date before the base class runs its own
            // post-save steps.
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator can replace values in place.
            // The persisted fields are never touched.
            rowValidator.ValidateField(ref _currentInvoiceId, _tableInfo.InvoiceId);
            rowValidator.ValidateField(ref _currentTimeCharged, _tableInfo.TimeCharged);
            rowValidator.ValidateField(ref _currentPriceCharged, _tableInfo.PriceCharged);
            rowValidator.ValidateField(ref _currentCustomerId, _tableInfo.CustomerId);
            rowValidator.ValidateField(ref _currentCompanyId, _tableInfo.CompanyId);
            rowValidator.ValidateField(ref _currentCreatedAt, _tableInfo.CreatedAt);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
        }

        [ExcludeFromCodeCoverage]
        public abstract partial class InvoiceRowIdxBase : IdxBase<InvoiceTableInfo>
        {
            /// <summary>
            /// A plain assignment of an index to an InvoiceRow or InvoiceRows variable calls
            /// ToInvoiceRow or ToInvoiceRows, so it does the same work as those calls.
            /// </summary>
            public static implicit operator InvoiceRow(InvoiceRowIdxBase pThis)
            {
                return pThis.ToInvoiceRow();
            }

            public static implicit operator InvoiceRows(InvoiceRowIdxBase pThis)
            {
                return pThis.ToInvoiceRows();
            }

            /// <summary>
            /// Every invoice index is bound to the shared invoice table info.
            /// </summary>
            protected InvoiceRowIdxBase() : base(TablesInfo.GetInvoiceTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public InvoiceTableInfo InvoiceTableInfo { get { return TableInfo; } }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<InvoiceRow> ToInvoiceRowAsync(CancellationToken cancellationToken = default)
            {
                // Passes a null handler to the overload below.
                return await ToInvoiceRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<InvoiceRow> ToInvoiceRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index itself is the constructor argument, so the row takes its TableInfo
                // from this index before RowLoadAsync runs.
                InvoiceRow row = (InvoiceRow)ZenreTix.Factory.ClassFactory.Create(typeof(InvoiceRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<InvoiceRows> ToInvoiceRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToInvoiceRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<InvoiceRows> ToInvoiceRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built over this index and then loads its rows with the
                // optional handler factory.
                InvoiceRows rows = new InvoiceRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class InvoiceRowIdx : InvoiceRowIdxBase
        {
            protected InvoiceRowIdx()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public class IdxInvoiceId : InvoiceRowIdx
        {
            /// <summary>
            /// The key value that both the restriction and UpdateRow use.
            /// </summary>
            private int _invoiceId;

            public IdxInvoiceId(int invoiceId)
            {
                _invoiceId = invoiceId;
            }

            /// <summary>
            /// Copies the looked-up key into the row's current key.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((InvoiceRow)baseRow)._currentInvoiceId = _invoiceId;
            }

            protected override Restriction InnerRestriction
            {
                // Restricts the query to InvoiceId equal to the stored key, passed as a parameter.
                get { return TableInfo.InvoiceId.Equal(S.Parameter(_invoiceId)); }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : InvoiceRowIdx
        {
            /// <summary>
            /// Stays null until a restriction is set or combined, and InnerRestriction then returns
            /// null.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by is created once and exposed only through a getter, so callers add
                // their sort terms to this same object.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, because a custom search has no key value to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// The first call just stores its argument. Later calls wrap what is already there. For
            /// example, RestrictionAnd(a) followed by RestrictionAnd(b) gives a.And(b).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines in call order, so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c)
            /// builds a.Or(b).And(c).
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

    }       // End of InvoiceRow

    /// <summary>
    /// The props of the InvoiceRecord.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class InvoiceRecordData
    {
        /// <summary>
        /// Plain public fields that mirror the row's columns, with the same starting values as the
        /// row: -1 for the ids, DateTime.MinValue and an empty string.
        /// </summary>
        public int InvoiceId;
        public int TimeCharged;
        public double PriceCharged;
        public int CustomerId = -1;
        public int CompanyId = -1;
        public DateTime CreatedAt = System.DateTime.MinValue;
        public string Description = "";
    }       // End of InvoiceRecordData
}
