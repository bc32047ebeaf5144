/*
 * Holds one SListShipment table record as two copies of each column: persisted values from the
 * last load or save, and current values that callers edit. OnLoad fills the persisted fields from
 * a reader and Reset copies them into the current ones. IsDirty and InnerFieldValuePairs compare
 * the two copies to decide what an insert or update sends, and OnSavedAsync copies current back to
 * persisted after a successful insert or update. Nested index classes pick rows by primary key or
 * by a custom restriction and create and load rows through the class factory.
 * SListShipmentRecordData holds the same columns as plain fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A class representing a single record within the <c>SListShipment</c> table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SListShipmentRow : TableRowBase
    {
        #pragma warning disable CS0169
        /// <summary>
        /// Table metadata used for every field lookup in this row; the constructor takes it from
        /// the index or from TablesInfo, and OnLoad replaces it with the table info the reader was
        /// read with.
        /// </summary>
        private Data.SListShipmentTableInfo _tableInfo;
        /// <summary>
        /// Persisted values mirror the database as last loaded or saved; a persisted key of zero is
        /// what makes IsNew true.
        /// </summary>
        protected int _persistedSListShipmentId;
        protected int _persistedType;
        protected ShipmentListStatus _persistedStatus;
        
        /// <summary>
        /// Current values are what the properties read and write; comparing them with the persisted
        /// ones drives IsDirty and the update parameter list.
        /// </summary>
        protected int _currentSListShipmentId;
        protected int _currentType;
        protected ShipmentListStatus _currentStatus;
        
        public override object this[string fieldName]
        {
            get
            {
                // The name is lowercased and stripped of underscores, so "List_Id", "LISTID" and
                // "listid" all reach ListId; "id" is an alias for the primary key. The getter
                // returns current values, not persisted ones.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id": // Fall through
                    case "slistshipmentid":
                        return SListShipmentId;
                    case "listid":
                        return ListId;
                    case "shipmentid":
                        return ShipmentId;
                    case "type":
                        return Type;
                    case "status":
                        return Status;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Values are cast straight to int or ShipmentListStatus, so a boxed long, a string
                // or null throws instead of being converted. The primary key can't be written
                // here; it changes only through SetPrimaryKey or an index's UpdateRow.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id": // Fall through
                    case "slistshipmentid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "listid":
                        ListId = (int)value;
                        return;
                    case "shipmentid":
                        ShipmentId = (int)value;
                        return;
                    case "type":
                        Type = (int)value;
                        return;
                    case "status":
                        Status = (ShipmentListStatus)value;
                        return;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name mapping, casts and primary key refusal as the indexer setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id": // Fall through
                case "slistshipmentid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "listid":
                    ListId = (int)value;
                    return;
                case "shipmentid":
                    ShipmentId = (int)value;
                    return;
                case "type":
                    Type = (int)value;
                    return;
                case "status":
                    Status = (ShipmentListStatus)value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // An existing row answers only for fields whose parent is this exact TableInfo
            // instance, while a new row accepts any table info that IsSameTable matches; in every
            // other case the result is null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // Without the Read right a placeholder comes back instead of the stored
                        // value: 0 for the key and Type, -1 for ListId and ShipmentId, and the
                        // default status. These equal the fields' starting values, so an
                        // unreadable value looks the same as an unset one.
                        return _sentries.FieldRight(_tableInfo.SListShipmentId).CanDo(EFieldRight.Read)
                            ? _persistedSListShipmentId
                            : 0;
                    case "listid":
                        return _sentries.FieldRight(_tableInfo.ListId).CanDo(EFieldRight.Read)
                            ? _persistedListId
                            : -1;
                    case "shipmentid":
                        return _sentries.FieldRight(_tableInfo.ShipmentId).CanDo(EFieldRight.Read)
                            ? _persistedShipmentId
                            : -1;
                    case "type":
                        return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read)
                            ? _persistedType
                            : 0;
                    case "status":
                        return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read)
                            ? _persistedStatus
                            : default(ShipmentListStatus);
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            ZenreTix.CRM.Security.FieldRight fieldRight;
            // Uses the same ownership test as GetPersistedFieldValue, but an unknown field name
            // returns false instead of throwing. The result is true only when the row owns the
            // field and its field right allows Read.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        fieldRight = _sentries.FieldRight(_tableInfo.SListShipmentId);
                        break;
                    case "listid":
                        fieldRight = _sentries.FieldRight(_tableInfo.ListId);
                        break;
                    case "shipmentid":
                        fieldRight = _sentries.FieldRight(_tableInfo.ShipmentId);
                        break;
                    case "type":
                        fieldRight = _sentries.FieldRight(_tableInfo.Type);
                        break;
                    case "status":
                        fieldRight = _sentries.FieldRight(_tableInfo.Status);
                        break;
                    default:
                        return false;
                }
                return fieldRight.CanDo(EFieldRight.Read);
            }
            return false;
        }
        
        /// <summary>
        /// ListId and ShipmentId start at -1 rather than 0, both persisted and current, so a
        /// freshly built row is not dirty for them. SListShipmentRecordData uses the same defaults.
        /// </summary>
        protected int _persistedListId = -1;
        
        protected int _persistedShipmentId = -1;
        
        
        
        protected int _currentListId = -1;
        
        protected int _currentShipmentId = -1;
        
        #pragma warning restore CS0169
        
        
        protected internal SListShipmentRow(SListShipmentRowIdxBase idx)
            : base(idx)
        {
            // An index supplies its own table info; with no index the row uses the shared table
            // info from TablesInfo.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetSListShipmentTableInfo();
        }

        
        /// <summary>
        /// Create a new <c>SListShipmentRow</c>, and return it.
        /// </summary>
        public static SListShipmentRow CreateNew()
        {
            // The constructor is protected internal, so outside callers get rows from the class
            // factory. Here the factory is given only the type and no index.
            return (SListShipmentRow) Factory.ClassFactory.Create(typeof (SListShipmentRow));
        }


        /// <summary>
        /// Create a new <c>SListShipmentRow</c> from the provided <see cref="SoDataReader"/>,
        /// and return it.
        /// </summary>
        /// <param name="reader">The SoDataReader (a cursor) to get it from.</param>
        /// <param name="tableInfo">The <c>SListShipmentTableInfo</c> instance; <c>TablesInfo.GetSListShipmentTableInfo()</c> suffices.</param>
        public static SListShipmentRow GetFromReader(SoDataReader reader, Data.SListShipmentTableInfo tableInfo) 
        {
            SListShipmentRow result = CreateNew();
            // If the reader's key column is null, Load is skipped and the row is returned with its
            // starting values instead of failing on a cast.
            if (reader[tableInfo.SListShipmentId] != null)
                result.Load(reader, tableInfo);
            return result;
        }
        
        /// <summary>
        /// Create a new <c>SListShipmentRow</c> by performing the query <paramref name="query"/>, asynchronously.
        /// </summary>
        public static async Task<SListShipmentRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSListShipmentRowAsync(cancellationToken);
        }
        
        /// <summary>
        /// Create a new <c>SListShipmentRow</c> from the database by performing the indexed query
        /// using the <paramref name="sListShipmentId"/> key, asynchronously.
        /// </summary>
        public static async Task<SListShipmentRow> GetFromIdxSListShipmentIdAsync(int sListShipmentId, CancellationToken cancellationToken = default)
        {
            // Builds a primary key index and loads through it; see IdxSListShipmentId for how the
            // key reaches the row.
            var idx = new IdxSListShipmentId(sListShipmentId);
            return await idx.ToSListShipmentRowAsync(cancellationToken);
        }
        #region Base Members

        public override TableInfo TableInfo => _tableInfo;

        public Data.SListShipmentTableInfo SListShipmentTableInfo => _tableInfo;

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override string ToString()
        {
            // For example, an edited row with key 42 gives "SListShipment [Dirty] (42) ", trailing
            // space included; a row after SetRowAsNew shows "[New] [Dirty] (-1) ".
            string s = "SListShipment ";
            
            if (IsNew)
                s += "[New] ";
            if (IsDirty)
                s += "[Dirty] ";
            
            s += "(" + SListShipmentId + ") ";
            

            return s;
        }

        /// <summary>
        /// Built from the current key, so a key given through SetPrimaryKey or an index is the one
        /// the SQL uses, even before it is persisted.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(
        Convert.ToInt32(_currentSListShipmentId)
        );

        protected override FieldInfo InnerPrimaryKey => _tableInfo.SListShipmentId;

        public override bool IsNew => _persistedSListShipmentId == 0;

        /// <summary>
        /// The current key of -1 differs from the persisted 0, so the row becomes dirty and, being
        /// new, sends all columns with key -1 until SetPrimaryKey assigns a real key.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedSListShipmentId = 0;
            _currentSListShipmentId = -1;
        }

        /// <summary>
        /// Dirtiness is derived, not stored: every column pair is compared, so setting a value back
        /// to its persisted value makes that column clean again.
        /// </summary>
        public override bool IsDirty =>
            _currentSListShipmentId != _persistedSListShipmentId
            || _currentListId != _persistedListId
            || _currentShipmentId != _persistedShipmentId
            || _currentType != _persistedType
            || _currentStatus != _persistedStatus
            ;

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();


                if (IsNew)
                {
                    // For an insert all five columns are sent, the key included. Status goes out
                    // as a short, which matches OnLoad reading it back as a short before
                    // converting it to the enum.
                    fieldValuePairs[_tableInfo.SListShipmentId] = S.Parameter(_currentSListShipmentId);
                    fieldValuePairs[_tableInfo.ListId] = S.Parameter(_currentListId);
                    fieldValuePairs[_tableInfo.ShipmentId] = S.Parameter(_currentShipmentId);
                    fieldValuePairs[_tableInfo.Type] = S.Parameter(_currentType);
                    fieldValuePairs[_tableInfo.Status] = S.Parameter((short) _currentStatus, true);
                }
                else
                {
                    // For an update the key must not have changed. After that only changed columns
                    // are added: changing Type from 1 to 2 and nothing else gives a collection
                    // holding only Type, and a clean row gives an empty one.
                    if (_currentSListShipmentId != _persistedSListShipmentId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SListShipment.SListShipmentId) should be the same for an SQL UPDATE command!", true);

                    if (_currentListId != _persistedListId)
                        fieldValuePairs[_tableInfo.ListId] = S.Parameter(_currentListId);

                    if (_currentShipmentId != _persistedShipmentId)
                        fieldValuePairs[_tableInfo.ShipmentId] = S.Parameter(_currentShipmentId);

                    if (_currentType != _persistedType)
                        fieldValuePairs[_tableInfo.Type] = S.Parameter(_currentType);

                    if (_currentStatus != _persistedStatus)
                        fieldValuePairs[_tableInfo.Status] = S.Parameter((short) _currentStatus, true);
                }
                return fieldValuePairs;
            }
        }
        #endregion


        /// <summary>Gets the value of column SListShipmentId.</summary>
        public virtual int SListShipmentId => _currentSListShipmentId;

        /// <summary>Gets or sets the value of column ListId.</summary>
        public virtual int ListId
        {
            get => _currentListId;
            set
            {
                // The setters only store a value that differs; no change flag is kept, because
                // IsDirty compares the current and persisted fields directly.
                if (_currentListId!=value)
                {
                    _currentListId = value;
                }
            }
        }

        /// <summary>Gets or sets the value of column ShipmentId.</summary>
        public virtual int ShipmentId
        {
            get => _currentShipmentId;
            set
            {
                if (_currentShipmentId!=value)
                {
                    _currentShipmentId = value;
                }
            }
        }

        /// <summary>Gets or sets the value of column Type.</summary>
        public virtual int Type
        {
            get => _currentType;
            set
            {
                if (_currentType!=value)
                {
                    _currentType = value;
                }
            }
        }

        /// <summary>Gets or sets the value of column Status.</summary>
        public virtual ShipmentListStatus Status
        {
            get => _currentStatus;
            set
            {
                if (_currentStatus!=value)
                {
                    _currentStatus = value;
                }
            }
        }


        protected override void Reset()
        {
            // Discards edits by copying each persisted value into its current field; OnLoad relies
            // on this so a freshly loaded row is clean.
            _currentSListShipmentId = _persistedSListShipmentId;
            _currentListId = _persistedListId;
            _currentShipmentId = _persistedShipmentId;
            _currentType = _persistedType;
            _currentStatus = _persistedStatus;
        }


        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed in replaces the one set at construction, so later field
            // lookups and rights checks use it.
            _tableInfo = (Data.SListShipmentTableInfo)tableInfo;

            // Each unboxing cast needs the reader to hand back exactly that boxed type: int for
            // the four integer columns and short for Status, or the cast throws.
            _persistedSListShipmentId = (int)reader[_tableInfo.SListShipmentId];
            _persistedListId = (int)reader[_tableInfo.ListId];
            _persistedShipmentId = (int)reader[_tableInfo.ShipmentId];
            _persistedType = (int)reader[_tableInfo.Type];
            _persistedStatus = (ShipmentListStatus) (short) reader[_tableInfo.Status];
                        Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes; the persisted key catches up in OnSavedAsync once the
            // insert succeeds, and only then does IsNew turn false.
            _currentSListShipmentId = primaryKey;
        }


        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Only a successful insert or update copies current into persisted, which clears
            // IsDirty. A failure, or any other SqlType, leaves both copies as they were, so the
            // pending changes stay visible.
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert
                    || SqlType == SqlType.IsUpdate)
                {
                    _persistedSListShipmentId = _currentSListShipmentId;
                    _persistedListId = _currentListId;
                    _persistedShipmentId = _currentShipmentId;
                    _persistedType = _currentType;
                    _persistedStatus = _currentStatus;

            }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator can replace a value in place
            // before it is written.
            rowValidator.ValidateField(ref _currentSListShipmentId, _tableInfo.SListShipmentId);
            rowValidator.ValidateField(ref _currentListId, _tableInfo.ListId);
            rowValidator.ValidateField(ref _currentShipmentId, _tableInfo.ShipmentId);
            rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
            rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
        }
        
        /// <summary>
        /// Create a new <c>SListShipmentRow</c> by performing the query <paramref name="query"/>.
        /// </summary>
        public static SListShipmentRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous form of GetFromCustomSearchAsync; the search's restriction and order
            // decide which row is loaded.
            return query.ToSListShipmentRow();
        }

        [ExcludeFromCodeCoverage]
        public abstract class SListShipmentRowIdxBase : IdxBase<Data.SListShipmentTableInfo>
        {
            /// <summary>
            /// These implicit conversions let an index stand where a row or a rows collection is
            /// expected, and each one runs a synchronous load.
            /// </summary>
            public static implicit operator SListShipmentRow(SListShipmentRowIdxBase pThis)
            {
                return pThis.ToSListShipmentRow();
            }

            public static implicit operator SListShipmentRows(SListShipmentRowIdxBase pThis)
            {
                return pThis.ToSListShipmentRows();
            }

            /// <summary>
            /// Every index binds to the shared table info, and rows made from an index take it over
            /// in their constructor.
            /// </summary>
            protected SListShipmentRowIdxBase() : base(TablesInfo.GetSListShipmentTableInfo()) { }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public Data.SListShipmentTableInfo SListShipmentTableInfo => TableInfo;

            /// <summary>
            /// Create a new <c>SListShipmentRow</c>, and return it asynchronously.
            /// </summary>
            public async Task<SListShipmentRow> ToSListShipmentRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToSListShipmentRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Create a new <c>SListShipmentRow</c>, and return it asynchronously.
            /// </summary>
            /// <param name="handler">An <c>ITableRowLoadHandler</c> instance providing business logic
            /// to be executed at the point of the row being loaded.</param>
            public async Task<SListShipmentRow> ToSListShipmentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The factory gets this index, so the row's constructor adopts the index's table
                // info; RowLoadAsync then loads the row with the optional handler.
                SListShipmentRow row = (SListShipmentRow) Factory.ClassFactory.Create(typeof (SListShipmentRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Create a new <c>SListShipmentRows</c> object, and return it asynchronously.
            /// </summary>
            public async Task<SListShipmentRows> ToSListShipmentRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSListShipmentRowsAsync(null, cancellationToken);
            }
            
            /// <summary>
            /// Create a new <c>SListShipmentRows</c> object, and return it asynchronously.
            /// </summary>
            /// <param name="tableRowHandlerFactory">A factory that provides <c>ITableRowLoadHandler</c>s for 
            /// each row, providing business logic to be executed at the point of the row being loaded.</param>
            public async Task<SListShipmentRows> ToSListShipmentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built on this same index, and RowsLoadAsync loads it with the
                // optional handler factory.
                SListShipmentRows rows = new SListShipmentRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }



            /// <summary>
            /// Create a new <c>SListShipmentRow</c>.
            /// </summary>
            public SListShipmentRow ToSListShipmentRow()
            {
                return ToSListShipmentRow(null);
            }

            /// <summary>
            /// Create a new <c>SListShipmentRow</c>.
            /// </summary>
            /// <param name="handler">An <c>ITableRowLoadHandler</c> instance providing business logic
            /// to be executed at the point of the row being loaded.</param>
            public SListShipmentRow ToSListShipmentRow(ITableRowLoadHandler handler)
            {
                // Synchronous form of the single-row load above, with the same factory and index
                // handoff.
                SListShipmentRow row = (SListShipmentRow) Factory.ClassFactory.Create(typeof (SListShipmentRow), this);
                row.RowLoad(handler);
                return row;
            }

            
            /// <summary>
            /// Create a new <c>SListShipmentRows</c> object.
            /// </summary> 
            public SListShipmentRows ToSListShipmentRows()
            {
                return ToSListShipmentRows(null);
            }
            
            /// <summary>
            /// Create a new <c>SListShipmentRows</c> object.
            /// </summary> 
            /// <param name="tableRowHandlerFactory">A factory that provides <c>ITableRowLoadHandler</c>s for 
            /// each row, providing business logic to be executed at the point of the row being loaded.</param>
            public SListShipmentRows ToSListShipmentRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Synchronous form of the collection load above.
                SListShipmentRows rows = new SListShipmentRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [ExcludeFromCodeCoverage]
        public abstract class SListShipmentRowIdx: SListShipmentRowIdxBase
        {
            protected SListShipmentRowIdx() { }
        }

        [ExcludeFromCodeCoverage]
        public class IdxSListShipmentId : SListShipmentRowIdx
        {
            /// <summary>
            /// The key value to search for; it is fixed once the index is constructed.
            /// </summary>
            int _sListShipmentId;

            public IdxSListShipmentId(int sListShipmentId)
            {
                _sListShipmentId = sListShipmentId;
            }
        
            public override void UpdateRow(TableRowBase baseRow)
            {
                // Writes the searched key into the row's current key only; the persisted key is
                // left as it is.
                SListShipmentRow row = (SListShipmentRow) baseRow;
                row._currentSListShipmentId = _sListShipmentId;
                
                
            }

            /// <summary>
            /// Restricts the query to rows whose SListShipmentId equals the given key, sent as a
            /// parameter.
            /// </summary>
            protected override Restriction InnerRestriction => TableInfo.SListShipmentId.Equal(S.Parameter(_sListShipmentId));
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SListShipmentRowIdx
        {
            /// <summary>
            /// Null until set or added to; InnerRestriction hands back whatever is stored, null
            /// included.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;
            
            public CustomSearch() : base()
            {
                // The order-by is created up front, so OrderBy is never null and callers can add
                // sort columns to it directly.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key to copy, so the row is left as it is.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }


            protected override Restriction InnerRestriction => _restriction;

            protected override OrderBy InnerOrderBy => _orderBy;

            #region Custom Query Defintion Members

            /// <summary>
            /// The <c>Restriction</c> part of the custom search.
            /// </summary>
            public Restriction Restriction
            {
                get => _restriction;
                set => _restriction = value;
            }

            /// <summary>
            /// The <c>OrderBy</c> part of the custom search.
            /// </summary>
            public OrderBy OrderBy => _orderBy;

            /// <summary>
            /// Adds an additional restriction; effectively creating a chain of logical expressions connected
            /// by the Logical And operator.
            /// </summary>
            /// <param name="rightHandSide">The additional restriction.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call takes the new restriction as it is; later calls chain to the
                // left. For example, RestrictionAnd(a), then RestrictionOr(b), then
                // RestrictionAnd(c) builds ((a OR b) AND c), with no operator precedence.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds an additional restriction, connecting it to the earlier restriction
            /// by the Logical Or operator.
            /// </summary>
            /// <param name="rightHandSide">The additional restriction.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Uses the same left-to-right chaining as RestrictionAnd, joining with OR.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
            #endregion
        }
    }



    /// <summary>
    /// Plain field holder for the same five columns, with ListId and ShipmentId starting at -1 like
    /// the row's fields.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SListShipmentRecordData
    {
        public int SListShipmentId;
        public int ListId = -1;
        public int ShipmentId = -1;
        public int Type;
        public ShipmentListStatus Status;
    }
}
