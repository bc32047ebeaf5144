/*
 * Maps one row of a link table between payment terms and groups onto an object that keeps two
 * copies of each of its eight columns. One copy holds the value last read from or saved to the
 * database, and the other holds the current, editable value. Rows come from index objects, either
 * a primary-key lookup or a free-form CustomSearch, whose conversion methods create a row and load
 * it; OnLoad fills the persisted copies and Reset mirrors them into the current ones. IsNew,
 * IsDirty and the column/value pairs for saving are all worked out by comparing the two copies.
 * OnSavedAsync copies current into persisted after a successful insert or update.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Threading;
using Zomp.SyncMethodGenerator;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row object for the link table: each column is stored twice, a persisted snapshot and a
    /// current value, and most behaviour compares the two.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PaymentTermsGroupLinkRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used for every field lookup and rights check; set by the constructor and
        /// replaced by OnLoad with the table info the reader was read against.
        /// </summary>
        PaymentTermsGroupLinkTableInfo _tableInfo;

        /// <summary>
        /// The _persisted* fields hold the values as last loaded or saved, and the _current* fields
        /// hold the values callers read and edit. A persisted primary key of 0 is what makes IsNew
        /// true.
        /// </summary>
        protected int _persistedPaymentTermsGroupLinkId;
        protected int _persistedPaymentTermsId;
        protected int _persistedGroupId;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected int _currentPaymentTermsGroupLinkId;
        protected int _currentPaymentTermsId;
        protected int _currentGroupId;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// Name-based access to the current values, for callers that only know a column name; the
        /// getter and setter accept the same eight names.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Names are lower-cased and stripped of underscores before matching, so
                // "Payment_Terms_Id", "PAYMENTTERMSID" and "paymentTermsId" all reach the same
                // case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "paymenttermsgrouplinkid":
                        return PaymentTermsGroupLinkId;
                    case "paymenttermsid":
                        return PaymentTermsId;
                    case "groupid":
                        return GroupId;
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
                        // Any name outside the eight columns, after normalisation, is rejected
                        // rather than ignored.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            // Each assignment unboxes value to the exact column type, so a boxed long for an int
            // column throws InvalidCastException and a null throws NullReferenceException.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The primary key cannot be set by name; it only changes through loading,
                    // SetPrimaryKey, SetRowAsNew or an index's UpdateRow.
                    case "paymenttermsgrouplinkid":
                        throw new SoException(
                                    "It is not possible assign a value to the primary key.",
                                        true);
                    case "paymenttermsid":
                        PaymentTermsId = (int)value;
                        return;
                    case "groupid":
                        GroupId = (int)value;
                        return;
                    case "registered":
                        Registered = (DateTime)value;
                        return;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        return;
                    case "updated":
                        Updated = (DateTime)value;
                        return;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        return;
                    case "updatedcount":
                        UpdatedCount = (short)value;
                        return;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same mapping and casts as the indexer setter, reached through the base class's override
        /// rather than the indexer. A change to one switch needs the same change in the other.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "paymenttermsgrouplinkid":
                    throw new SoException(
                                "It is not possible assign a value to the primary key.",
                                    true);
                case "paymenttermsid":
                    PaymentTermsId = (int)value;
                    return;
                case "groupid":
                    GroupId = (int)value;
                    return;
                case "registered":
                    Registered = (DateTime)value;
                    return;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    return;
                case "updated":
                    Updated = (DateTime)value;
                    return;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    return;
                case "updatedcount":
                    UpdatedCount = (short)value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the persisted snapshot of a field, as opposed to the current value, or null when
        /// the field belongs to another table.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // For a loaded row the field must come from this exact table info instance; for a new
            // row any table info for the same table is accepted. Any other field gets null rather
            // than an exception.
            if (((object)field.Parent == (object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "paymenttermsgrouplinkid":
                        // Without read right the caller gets the type's default instead of the
                        // stored value: 0 for int and short columns, DateTime.MinValue for dates.
                        // A real 0 and a hidden value look alike here, which is what
                        // IsPersistedFieldValueKnown tells apart.
                        return _sentries.FieldRight(_tableInfo.PaymentTermsGroupLinkId).CanDo(EFieldRight.Read) ? _persistedPaymentTermsGroupLinkId : (int)0;
                    case "paymenttermsid":
                        return _sentries.FieldRight(_tableInfo.PaymentTermsId).CanDo(EFieldRight.Read) ? _persistedPaymentTermsId : (int)0;
                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : (int)0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
                return null;
        }

        /// <summary>
        /// Reports whether GetPersistedFieldValue would return the real stored value: true only for
        /// this table's columns that the current rights allow reading.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (((object)field.Parent == (object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "paymenttermsgrouplinkid":
                        return _sentries.FieldRight(_tableInfo.PaymentTermsGroupLinkId).CanDo(EFieldRight.Read);
                    case "paymenttermsid":
                        return _sentries.FieldRight(_tableInfo.PaymentTermsId).CanDo(EFieldRight.Read);
                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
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
                    default:
                        // Unknown names return false here, whereas GetPersistedFieldValue throws
                        // for them.
                        return false;
                }
            }

            else return false;
        }

        /// <summary>
        /// Date columns start at DateTime.MinValue, the same value GetPersistedFieldValue returns
        /// when read right is missing.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;

        #region Construct / Load / Save


        /// <summary>
        /// Shared base for every way of locating rows in this table. It supplies the table info and
        /// the methods that turn the index into a loaded single row or a loaded collection.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PaymentTermsGroupLinkRowIdxBase : IdxBase<PaymentTermsGroupLinkTableInfo>
        {
            /// <summary>
            /// Implicit conversion runs a synchronous database load through
            /// ToPaymentTermsGroupLinkRow, so a plain assignment of an index to a row variable
            /// performs a query.
            /// </summary>
            public static implicit operator PaymentTermsGroupLinkRow(PaymentTermsGroupLinkRowIdxBase pThis)
            {
                return pThis.ToPaymentTermsGroupLinkRow();
            }

            /// <summary>
            /// Like the single-row conversion, this loads every matching row synchronously as part
            /// of the assignment.
            /// </summary>
            public static implicit operator PaymentTermsGroupLinkRows(PaymentTermsGroupLinkRowIdxBase pThis)
            {
                return pThis.ToPaymentTermsGroupLinkRows();
            }

            /// <summary>
            /// Every index gets the table info from TablesInfo, which the row later picks up in its
            /// constructor.
            /// </summary>
            protected PaymentTermsGroupLinkRowIdxBase() : base(TablesInfo.GetPaymentTermsGroupLinkTableInfo()) { }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public PaymentTermsGroupLinkTableInfo PaymentTermsGroupLinkTableInfo => TableInfo;

            [CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<PaymentTermsGroupLinkRow> ToPaymentTermsGroupLinkRowAsync(CancellationToken cancellationToken = default)
            {
                // Passing a null handler loads the row without a load handler.
                return await ToPaymentTermsGroupLinkRowAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<PaymentTermsGroupLinkRow> ToPaymentTermsGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index itself is passed to the factory, matching the row constructor that
                // takes an index. The row therefore knows which restriction to load by, and
                // RowLoadAsync then runs the query.
                var row = (PaymentTermsGroupLinkRow)ClassFactory.Create(typeof(PaymentTermsGroupLinkRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<PaymentTermsGroupLinkRows> ToPaymentTermsGroupLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToPaymentTermsGroupLinkRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective=true)]
            public async Task<PaymentTermsGroupLinkRows> ToPaymentTermsGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built around this index and then loads every row matching its
                // restriction.
                var rows = new PaymentTermsGroupLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Synchronous counterpart of ToPaymentTermsGroupLinkRowAsync with no load handler.
            /// </summary>
            public PaymentTermsGroupLinkRow ToPaymentTermsGroupLinkRow()
            {
                return ToPaymentTermsGroupLinkRow(null);
            }

            /// <summary>
            /// Same create-then-load sequence as the async version, but calling RowLoad and
            /// blocking until it finishes.
            /// </summary>
            public PaymentTermsGroupLinkRow ToPaymentTermsGroupLinkRow(ITableRowLoadHandler handler)
            {
                var row = (PaymentTermsGroupLinkRow)ClassFactory.Create(typeof(PaymentTermsGroupLinkRow), this);
                row.RowLoad(handler);
                return row;
            }

            public PaymentTermsGroupLinkRows ToPaymentTermsGroupLinkRows()
            {
                return ToPaymentTermsGroupLinkRows(null);
            }

            /// <summary>
            /// Synchronous counterpart of ToPaymentTermsGroupLinkRowsAsync; a null factory means no
            /// per-row load handler.
            /// </summary>
            public PaymentTermsGroupLinkRows ToPaymentTermsGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new PaymentTermsGroupLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Intermediate base that the primary-key index and CustomSearch both derive from.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PaymentTermsGroupLinkRowIdx : PaymentTermsGroupLinkRowIdxBase { }

        /// <summary>
        /// Index that selects the single row whose primary key equals the given id.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxPaymentTermsGroupLinkId : PaymentTermsGroupLinkRowIdx
        {
            private int _paymentTermsGroupLinkId;

            public IdxPaymentTermsGroupLinkId(int paymentTermsGroupLinkId)
            {
                _paymentTermsGroupLinkId = paymentTermsGroupLinkId;
            }

            /// <summary>
            /// Writes the searched id into the row's current key, so a row built from this index
            /// carries that id even before it is loaded.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((PaymentTermsGroupLinkRow)baseRow)._currentPaymentTermsGroupLinkId = _paymentTermsGroupLinkId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to PaymentTermsGroupLinkId equal to the id given to the
                    // constructor, passed as a parameter rather than as literal SQL.
                    return this.TableInfo.PaymentTermsGroupLinkId.Equal(S.Parameter(_paymentTermsGroupLinkId));
                }
            }
        }

        /// <summary>
        /// Index built up by the caller from arbitrary restrictions and ordering. It leaves the row
        /// untouched in UpdateRow because it has no single key to copy.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PaymentTermsGroupLinkRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The ordering object is created empty up front, so callers can add sort columns
                // through OrderBy without assigning one.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Intentionally empty: a custom query does not fix any column value in advance.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Null until the caller sets Restriction or calls RestrictionAnd or RestrictionOr.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return this._restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return this._orderBy; }
            }

            public Restriction Restriction
            {
                get { return this._restriction; }
                set { this._restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return this._orderBy; }
            }

            /// <summary>
            /// The first call on an empty search just stores the restriction. Later calls wrap the
            /// existing one, so And(a), Or(b), And(c) builds ((a Or b) And c), combining strictly
            /// left to right.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same left-to-right folding as RestrictionAnd but joined with Or; with no earlier
            /// restriction the argument becomes the whole restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        /// <summary>
        /// Index-backed constructor used by ClassFactory. A null index falls back to the table info
        /// from TablesInfo, so _tableInfo is never left unset.
        /// </summary>
        protected internal PaymentTermsGroupLinkRow(PaymentTermsGroupLinkRowIdxBase idx) : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetPaymentTermsGroupLinkTableInfo();
        }

        /// <summary>
        /// Creates a blank row through ClassFactory. All keys are 0, so IsNew is true and IsDirty
        /// is false until a value changes.
        /// </summary>
        public static PaymentTermsGroupLinkRow CreateNew()
        {
            return (PaymentTermsGroupLinkRow) (ClassFactory.Create(typeof(PaymentTermsGroupLinkRow)));
        }

        /// <summary>
        /// Builds a row from the reader's current record, using the supplied table info to locate
        /// the columns.
        /// </summary>
        public static PaymentTermsGroupLinkRow GetFromReader(SoDataReader reader, PaymentTermsGroupLinkTableInfo tableInfo)
        {
            PaymentTermsGroupLinkRow row = CreateNew();

            // A null primary key, for example from an outer join with no match, leaves the row
            // blank and new instead of loading it.
            if (reader[tableInfo.PaymentTermsGroupLinkId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// Thin wrapper: the CustomSearch does the query and load.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective=true)]
        public static async Task<PaymentTermsGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToPaymentTermsGroupLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Loads the row with the given primary key. The row is created and loaded whether or not a
        /// matching record exists.
        /// </summary>
        public static async Task<PaymentTermsGroupLinkRow> GetFromIdxPaymentTermsGroupLinkIdAsync(int paymentTermsGroupLinkId, CancellationToken cancellationToken = default)
        {
            var idx = new IdxPaymentTermsGroupLinkId(paymentTermsGroupLinkId);
            return await idx.ToPaymentTermsGroupLinkRowAsync(cancellationToken);
        }

        #endregion
        #region Public Properties

        /// <summary>
        /// Gets the table info object for the database table this instance's values can be persisted to.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Same _tableInfo as TableInfo, typed as the table-specific class so column fields are
        /// reachable without a cast.
        /// </summary>
        public PaymentTermsGroupLinkTableInfo PaymentTermsGroupLinkTableInfo
        {
            get { return _tableInfo; }
        }

        #endregion
        #region Implement TableRowBase Members

        /// <summary>
        /// Sets all mutable field values to their defaults.
        /// </summary>
        /// <param name="strategy">How shall the defaulter handle existing values?</param>
        /// <param name="cancellationToken">The cancellation token to allow interrupting the task.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Defaults come from RowDefaulter; the strategy decides how existing values are
            // treated.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Example: a blank row from CreateNew gives "PaymentTermsGroupLink [New] (0) "; after
        /// SetRowAsNew it gives "PaymentTermsGroupLink [New] [Dirty] (-1) ", because the current
        /// key -1 differs from the persisted 0.
        /// </summary>
        public override string ToString()
        {
            string str = "PaymentTermsGroupLink ";
            if (IsNew) str += "[New] ";
            if (IsDirty) str += "[Dirty] ";
            str += "(" + PaymentTermsGroupLinkId + ") ";
            return str;
        }

        /// <summary>
        /// Uses the current key, not the persisted one, so the value that would be saved is the one
        /// supplied.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentPaymentTermsGroupLinkId)); }
        }

        /// <summary>
        /// The primary key column is always PaymentTermsGroupLinkId.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.PaymentTermsGroupLinkId; }
        }

        /// <summary>
        ///  Gets a boolean value indicating whether this instance's values has not yet been persisted to the database.
        /// </summary>
        public override bool IsNew
        {
            // Newness depends only on the persisted key. A row loaded with key 0 would also count
            // as new and be inserted on save.
            get { return (_persistedPaymentTermsGroupLinkId == 0); }
        }

        /// <summary>
        /// Explicitly marks the row as "new" so that it will be inserted instead of updated when saved.
        /// </summary>
        public override void SetRowAsNew()
        {
            // The persisted key 0 makes IsNew true. The current key -1 differs from it, so IsDirty
            // also becomes true and the row will be saved even if nothing else changes.
            _persistedPaymentTermsGroupLinkId = 0;
            _currentPaymentTermsGroupLinkId = -1;
        }

        /// <summary>
        /// Checks if any field has been tampered with.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Any of the eight current values differing from its persisted value makes the row
                // dirty. Setting a field back to its loaded value therefore makes the row clean
                // again.
                return (
                    _currentPaymentTermsGroupLinkId != _persistedPaymentTermsGroupLinkId ||
                    _currentPaymentTermsId != _persistedPaymentTermsId ||
                    _currentGroupId != _persistedGroupId ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount);
            }
        }

        /// <summary>
        /// Builds the column/value pairs for saving: every column for an insert, only the changed
        /// columns for an update.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection list = new ArgumentParameterCollection();

                // Insert path: all eight columns are sent, including the current primary key,
                // whatever it holds (0, -1 or an id set from an index).
                if (this.IsNew == true)
                {
                            list[_tableInfo.PaymentTermsGroupLinkId] = S.Parameter(_currentPaymentTermsGroupLinkId);
            list[_tableInfo.PaymentTermsId] = S.Parameter(_currentPaymentTermsId);
            list[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
            list[_tableInfo.Registered] = S.Parameter(_currentRegistered);
            list[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
            list[_tableInfo.Updated] = S.Parameter(_currentUpdated);
            list[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
            list[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update is addressed by the persisted key, so a changed current key is
                    // refused with an exception instead of writing one row's values to another.
                    if (_currentPaymentTermsGroupLinkId != _persistedPaymentTermsGroupLinkId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. PaymentTermsGroupLink.PaymentTermsGroupLinkId) should be the same for an SQL UPDATE command!", true);

                    #region Update Field Values
                    // Update path: each column goes into the list only when it differs from the
                    // persisted value. An unchanged row therefore yields an empty list.
                    if (_currentPaymentTermsId != _persistedPaymentTermsId)
                    {
                        list[_tableInfo.PaymentTermsId] = S.Parameter(_currentPaymentTermsId);
                    }
                    if (_currentGroupId != _persistedGroupId)
                    {
                        list[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        list[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        list[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        list[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        list[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        list[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                    #endregion
                }

                // The same list object is filled fresh on every read of this property.
                return list;
            }
        }

        #endregion
        #region Public Field Properties

        #region PaymentTermsGroupLinkId

        /// <summary>
        /// Read-only: the key is never assigned through this property.
        /// </summary>
        public virtual int PaymentTermsGroupLinkId
        {
            get { return _currentPaymentTermsGroupLinkId; }
        }

        #endregion

        #region PaymentTermsId

        /// <summary>
        /// The setters only store the value; nothing marks the row dirty here, because IsDirty is
        /// computed on demand from the two copies.
        /// </summary>
        public virtual int PaymentTermsId
        {
            get { return _currentPaymentTermsId; }

            set
            {
                // Assigning the value the field already holds returns early, and the row's
                // dirtiness is unaffected.
                if (_currentPaymentTermsId == value)
                    return;

                _currentPaymentTermsId = value;
            }
        }

        #endregion

        #region GroupId

        public virtual int GroupId
        {
            get { return _currentGroupId; }

            set
            {
                if (_currentGroupId == value)
                    return;

                _currentGroupId = value;
            }
        }

        #endregion

        #region Registered

        /// <summary>
        /// Date columns compare with DateTime equality, so a value differing only by ticks counts
        /// as a change.
        /// </summary>
        public virtual DateTime Registered
        {
            get { return _currentRegistered; }

            set
            {
                if (_currentRegistered == value)
                    return;

                _currentRegistered = value;
            }
        }

        #endregion

        #region RegisteredAssociateId

        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }

            set
            {
                if (_currentRegisteredAssociateId == value)
                    return;

                _currentRegisteredAssociateId = value;
            }
        }

        #endregion

        #region Updated

        public virtual DateTime Updated
        {
            get { return _currentUpdated; }

            set
            {
                if (_currentUpdated == value)
                    return;

                _currentUpdated = value;
            }
        }

        #endregion

        #region UpdatedAssociateId

        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }

            set
            {
                if (_currentUpdatedAssociateId == value)
                    return;

                _currentUpdatedAssociateId = value;
            }
        }

        #endregion

        #region UpdatedCount

        /// <summary>
        /// UpdatedCount is a short, unlike the int columns, so the indexer and OnLoad both cast to
        /// short.
        /// </summary>
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }

            set
            {
                if (_currentUpdatedCount == value)
                    return;

                _currentUpdatedCount = value;
            }
        }

        #endregion

        #endregion
        #region Helper methods

        /// <summary>
        /// Resets any updated field values to the originally loaded values.
        /// </summary>
        protected override void Reset()
        {
            // Discards unsaved edits by copying every persisted value back into its current field,
            // after which IsDirty is false.
            _currentPaymentTermsGroupLinkId = _persistedPaymentTermsGroupLinkId;
            _currentPaymentTermsId = _persistedPaymentTermsId;
            _currentGroupId = _persistedGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The reader's table info replaces the one from construction, so later lookups use the
            // same instance. This matters for the reference check in GetPersistedFieldValue.
            _tableInfo = (PaymentTermsGroupLinkTableInfo)tableInfo;

            // Each column is unboxed to its exact type, so a database value of another type or a
            // null throws here instead of loading partly.
            _persistedPaymentTermsGroupLinkId = (int) reader[_tableInfo.PaymentTermsGroupLinkId];
            _persistedPaymentTermsId = (int) reader[_tableInfo.PaymentTermsId];
            _persistedGroupId = (int) reader[_tableInfo.GroupId];
            _persistedRegistered = (DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short) reader[_tableInfo.UpdatedCount];

            // Syncs current to persisted, so a freshly loaded row is not dirty.
            Reset();
        }

        /// <summary>
        /// Only the current key is set; the persisted key stays as it was until OnSavedAsync copies
        /// it over.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentPaymentTermsGroupLinkId = primaryKey;
        }

        /// <summary>
        /// Adds no behaviour of its own; saving is handled entirely by the base class.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Runs after a save attempt and updates the persisted snapshot only if it worked.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only inserts and updates refresh the snapshot. After a failure or any other kind
                // of SQL the persisted values stay, so the row keeps the same dirty state.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // After this copy IsNew is false whenever the saved key is non-zero, and
                    // IsDirty is false.
                    _persistedPaymentTermsGroupLinkId = _currentPaymentTermsGroupLinkId;
                    _persistedPaymentTermsId = _currentPaymentTermsId;
                    _persistedGroupId = _currentGroupId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            // The base handler runs after the snapshot is refreshed, so it sees the row as clean.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Hands each current value to the validator together with its column metadata.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Passing by ref lets the validator overwrite the current value in place, which can
            // make the row dirty.
            rowValidator.ValidateField(ref _currentPaymentTermsGroupLinkId, _tableInfo.PaymentTermsGroupLinkId);
            rowValidator.ValidateField(ref _currentPaymentTermsId, _tableInfo.PaymentTermsId);
            rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        #endregion

        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync; it loads through the search's
        /// synchronous conversion.
        /// </summary>
        public static PaymentTermsGroupLinkRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToPaymentTermsGroupLinkRow();
        }
    }

    /// <summary>
    /// Plain holder with one public field per column of the row above; no behaviour and no link to
    /// a row object is shown here.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PaymentTermsGroupLinkRecordData
    {
        public int PaymentTermsGroupLinkId;
        public int PaymentTermsId;
        public int GroupId;
        /// <summary>
        /// Dates default to DateTime.MinValue, matching the row's initial date values.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

}
