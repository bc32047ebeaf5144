/*
 * Holds one record of the MESSAGE_CUSTOMERS table as pairs of persisted and current field values,
 * and builds the SQL values needed to store it. A row comes from CreateNew, from a reader through
 * GetFromReader, or from an Idx class that creates it through ClassFactory and then loads it.
 * OnLoad writes reader values into the persisted fields, and Reset mirrors them into the current
 * fields. Setters change only the current fields, so IsDirty and InnerFieldValuePairs work by
 * comparing the two sets. OnSavedAsync copies current into persisted after a successful insert or
 * update. A row counts as new for exactly as long as its persisted key is 0.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;

using Zomp.SyncMethodGenerator;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Serializers;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Validators;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.Augmenters;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Data container for a record in the table @MESSAGE_CUSTOMERS
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class MessageCustomersRow : TableRowBase
    {
        /// <summary>
        /// Table metadata used for every field lookup. The constructor sets it from the Idx or from
        /// the default table info, and OnLoad replaces it with the table info the reader was read
        /// with.
        /// </summary>
        private MessageCustomersTableInfo _tableInfo;
        #region Persisted fields

        /// <summary>
        /// Key as last loaded or saved. The value 0 means the row has never been stored, which is
        /// what IsNew tests.
        /// </summary>
        protected int _persistedMessageCustomersId;
        /// <summary>
        /// Key the row will be written with. Only SetPrimaryKey, SetRowAsNew and
        /// IdxMessageCustomersId.UpdateRow change it, and no public setter exists.
        /// </summary>
        protected int _currentMessageCustomersId;
        #endregion

        #region General accessor
        /// <summary>
        /// The field name is lowercased and stripped of underscores before matching, so
        /// "Customer_Id", "CUSTOMERID" and "customerId" all reach the same case. The primary key
        /// answers to both "id" and "messagecustomersid".
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                String lowerFieldName = fieldName.ToLowerInvariant().Replace("_", "");
                switch (lowerFieldName) {
                case "id":
                case "messagecustomersid":
                    return MessageCustomersId;
                case "messageid":
                    return MessageId;
                case "customerid":
                    return CustomerId;
                case "email":
                    return Email;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Values are cast straight to int or string, so a value of the wrong type throws
            // InvalidCastException, and null for an int column throws when it is unboxed.
            // Assigning the primary key is rejected with an exception.
            set
            {
                String lowerFieldName = fieldName.ToLowerInvariant().Replace("_", "");
                switch (lowerFieldName) {
                case "id":
                case "messagecustomersid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "messageid":
                    MessageId = (int)value;
                    break;
                case "customerid":
                    CustomerId = (int)value;
                    break;
                case "email":
                    Email = (string)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name mapping and casts as the indexer setter. Keep both switches in step
        /// when a column is added or renamed.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            String lowerFieldName = fieldName.ToLowerInvariant().Replace("_", "");
                switch (lowerFieldName) {
                case "id":
                case "messagecustomersid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "messageid":
                    MessageId = (int)value;
                    break;
                case "customerid":
                    CustomerId = (int)value;
                    break;
                case "email":
                    Email = (string)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
        }


        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, a stored row needs the field's Parent to equal
        /// this row's TableInfo, while a new row only needs IsSameTable. Fields from other tables
        /// give null. Without read rights the column default is returned (0, -1 or empty) rather
        /// than the stored value, so callers cannot tell a hidden value from an unset one without
        /// IsPersistedFieldValueKnown.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) { 
                String lowerFieldName = field.Name.ToLowerInvariant().Replace("_", "");
                switch (lowerFieldName) {
                case "id":
                    return _sentries.FieldRight(_tableInfo.MessageCustomersId).CanDo(EFieldRight.Read) ? _persistedMessageCustomersId : 0;
                case "messageid":
                    return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read) ? _persistedMessageId : -1;
                case "customerid":
                    return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read) ? _persistedCustomerId : -1;
                case "email":
                    return _sentries.FieldRight(_tableInfo.Email).CanDo(EFieldRight.Read) ? _persistedEmail : (string)string.Empty;
                default: 
                    throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Applies the same table test as GetPersistedFieldValue and reports whether the read right
        /// allows the persisted value to be seen. Unknown names give false here, where
        /// GetPersistedFieldValue throws.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == TableInfo && !IsNew || field.Parent.IsSameTable(TableInfo) && IsNew) { 
                String lowerFieldName = field.Name.ToLowerInvariant().Replace("_", "");
                switch (lowerFieldName) {
                case "id":
                    return _sentries.FieldRight(_tableInfo.MessageCustomersId).CanDo(EFieldRight.Read);
                case "messageid":
                    return _sentries.FieldRight(_tableInfo.MessageId).CanDo(EFieldRight.Read);
                case "customerid":
                    return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read);
                case "email":
                    return _sentries.FieldRight(_tableInfo.Email).CanDo(EFieldRight.Read);
                default: 
                    return false;
                }
            }
            return false;
        }

        #endregion



        // protected fields that store the current and persisted data
        protected int _persistedMessageId = -1;
        protected int _persistedCustomerId = -1;
        protected string _persistedEmail = string.Empty;

        /// <summary>
        /// Current values start equal to the persisted ones, so these columns add nothing to
        /// IsDirty until a setter or the indexer changes them.
        /// </summary>
        protected int _currentMessageId = -1;
        protected int _currentCustomerId = -1;
        protected string _currentEmail = string.Empty;


        /// <summary>
        /// Constructor. This row may then be persisted by the calling class.
        /// If you want to search for a row, instead don't call this constructor, 
        /// but call GetFromXXXIdx. Only if no rows are returned should you create
        /// a new row. 
        /// </summary>
        /// <param name="idx"></param>
        protected internal MessageCustomersRow(MessageCustomersRow.MessageCustomersRowIdxBase idx)
            : base(idx)
        {
            // Rows built for an Idx take its table info. Without an Idx the default table info is
            // used, and OnLoad may replace it later.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetMessageCustomersTableInfo();
            }
        }


        /// <summary>
        /// Use this function to create a new row. Don't call the constructor directly,
        /// instead call this function. 
        /// </summary>
        /// <returns></returns>
        public static MessageCustomersRow CreateNew()
        {
            // Creation goes through ClassFactory rather than the protected constructor. The cast
            // throws InvalidCastException if the factory returns something that is not a
            // MessageCustomersRow.
            return (MessageCustomersRow)ClassFactory.Create(typeof(MessageCustomersRow));
        }

        #region GetFromAnything
                
        /// <summary>
        /// Creates a row and loads it from the current record of a data reader
        /// </summary>
        public static MessageCustomersRow GetFromReader(SoDataReader reader,
            MessageCustomersTableInfo tableInfo)
        {
            MessageCustomersRow row = CreateNew();
            // The row is only loaded when the key column has a value in the current record.
            // Otherwise an unloaded new row is returned rather than null, so callers should test
            // IsNew.
            if (reader[tableInfo.MessageCustomersId] != null)
            { 
                row.Load(reader, tableInfo);
            }
            return row;
        }


        /// <summary>
        /// The Zomp generator attribute emits a synchronous twin of this method without the async
        /// parts.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<MessageCustomersRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Loading is delegated to the search object. GetFromCustomSearch below is the blocking
            // counterpart.
            return await query.ToMessageCustomersRowAsync(cancellationToken);
        }

        /// <summary>
        /// Creates a filled data container using a special Idx class. Use this function
        /// if you want to get a row from the unique index on the table, or need
        /// to call this function in a loop for all rows in the table, i.e.
        /// when iterating between RowFirst and RowLast
        /// </summary>
        public static async Task<MessageCustomersRow> GetFromIdxMessageCustomersIdAsync(int messageCustomersId, CancellationToken cancellationToken = default)
        {
            // The Idx both restricts the SELECT to this key and, through UpdateRow, writes the key
            // into the row it creates.
            MessageCustomersRow.IdxMessageCustomersId idx = new
                    MessageCustomersRow.IdxMessageCustomersId(messageCustomersId);
            return await idx.ToMessageCustomersRowAsync(cancellationToken);
        }
        #endregion

        #region TableInfo
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Returns the same object as TableInfo, typed so the table-specific field properties can
        /// be reached without a cast.
        /// </summary>
        public MessageCustomersTableInfo MessageCustomersTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }
        #endregion

        #region TableRow

        public async override Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Default values come entirely from RowDefaulter using the given strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        #endregion

        /// <summary>
        /// Returns a string representation of the row. Useful for debugging.
        /// </summary>
        public override string ToString()
        {
            // Example: a new, edited row with key 0 and email "x" gives "MessageCustomers [New]
            // [Dirty] (0) x, ", keeping the trailing separator.
            string sRet = "MessageCustomers ";
            if (IsNew)
            {
                sRet += "[New] ";
            }
            if (IsDirty)
            {
                sRet += "[Dirty] ";
            }

                sRet += "(" + MessageCustomersId.ToString() + ") ";
                // The email part is left out when the current email is the empty default.
                if (_currentEmail!= string.Empty) {
                    sRet += _currentEmail + ", ";
                }
            return sRet;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Builds the key parameter from the current key, not the persisted one, so an
                // UPDATE targets the key the row holds now.
                return S.Parameter(Convert.ToInt32(_currentMessageCustomersId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.MessageCustomersId;
            }
        }

        /// <summary>
        /// Returns if the row is new, i.e. that it has not yet been saved.
        /// This is useful when knowing what to do in the OnSave. It could
        /// be used to generate a new primary key, or to validate that the
        /// user or yourself do not perform illegal updates, i.e. changing
        /// the context person id.
        /// </summary>
        public override bool IsNew
        { 
            get
            {
                // Loaded rows get a non-zero key from the reader, and a successful save copies the
                // current key in, which ends the new state.
                return _persistedMessageCustomersId == 0;
            }
        }

        public override void SetRowAsNew()
        { 
            // Setting persisted to 0 makes IsNew true, and setting current to -1 makes the keys
            // differ, so IsDirty is also true. Other persisted values stay as they were, but an
            // insert sends every current value anyway.
            _persistedMessageCustomersId = 0;
            _currentMessageCustomersId = -1;
        }

        /// <summary>
        /// Returns true if the row has been changed since the last persist. Useful if
        /// you want to check if a row needs to be persisted or not
        /// </summary>
        public override bool IsDirty
        {
            get
            {              
                // Any single difference marks the row dirty. Strings are compared by value, and
                // setting a column back to its persisted value clears its part of the test.
                return _currentMessageCustomersId != _persistedMessageCustomersId
                    || _currentMessageId != _persistedMessageId
                    || _currentCustomerId != _persistedCustomerId
                    || _currentEmail != _persistedEmail;
            }
        }

        /// <summary>
        /// Returns a SQL FieldValuePairs object that conatins all fields that
        /// have changed since last persist. Depending on what SqlType that
        /// this row has, this object will either conatin values that need to be
        /// INSERTED or UPDATED to the database. This object is then used when
        /// building an SQL command to the database.
        /// </summary>        
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();

                // Setting a new row to the database. In this case we update all values
                // to the database, including those that have not changed since the last
                // persist.
                // This is so that we can be sure that we save all values for the new
                // row, including default values
                if (IsNew)
                {
                    // An insert always sends all four columns, including the current key and
                    // unchanged defaults such as -1.
                    fieldValuePairs[_tableInfo.MessageCustomersId] = S.Parameter(_currentMessageCustomersId);
                    fieldValuePairs[_tableInfo.MessageId] = S.Parameter(_currentMessageId);
                    fieldValuePairs[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
                    fieldValuePairs[_tableInfo.Email] = S.Parameter(_currentEmail);
                }
                else
                {
                    // An update must not change the key. Calling SetPrimaryKey or UpdateRow with a
                    // different key on a stored row makes the next save throw here.
                    if (_currentMessageCustomersId != _persistedMessageCustomersId) { throw new SoIllegalOperationException("The persisted and current primary key (e.g. MessageCustomers.MessageCustomersId) should be the same for an SQL UPDATE command!", true); }
                    // Only changed columns are added, so an unchanged stored row yields an empty
                    // collection.
                    if (_currentMessageId != _persistedMessageId) { fieldValuePairs[_tableInfo.MessageId] = S.Parameter(_currentMessageId); }
                    if (_currentCustomerId != _persistedCustomerId) { fieldValuePairs[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId); }
                    if (_currentEmail != _persistedEmail) { fieldValuePairs[_tableInfo.Email] = S.Parameter(_currentEmail); }
                }
                return fieldValuePairs;
            }
        }
        public virtual  int MessageCustomersId
        {
            get { return _currentMessageCustomersId; }
        }

        public virtual  int MessageId
        {
            get
            {
                return _currentMessageId;
            }
            set
            {
                // The field is written only when the value differs. No other change tracking
                // exists, so dirtiness comes solely from comparing current and persisted fields.
                if (_currentMessageId != value)
                {
                                            _currentMessageId = value;
                }
            }
        }

        public virtual  int CustomerId
        {
            get
            {
                return _currentCustomerId;
            }
            set
            {
                // Follows the same compare-then-assign pattern as MessageId.
                if (_currentCustomerId != value)
                {
                                            _currentCustomerId = value;
                }
            }
        }

        public virtual  string Email
        {
            get
            {
                return _currentEmail;
            }
            set
            {
                // Follows the same pattern. The compare is by string value, so a null here differs
                // from the empty default.
                if (_currentEmail != value)
                {
                                            _currentEmail = value;
                }
            }
        }


        protected override void Reset()
        {
                    // Discards unsaved edits by copying persisted into current, after which
                    // IsDirty is false.
                    _currentMessageCustomersId = _persistedMessageCustomersId;
                    _currentMessageId = _persistedMessageId;
                    _currentCustomerId = _persistedCustomerId;
                    _currentEmail = _persistedEmail;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast requires the caller to pass a MessageCustomersTableInfo, and later field
            // lookups use this instance.
            _tableInfo = (MessageCustomersTableInfo)tableInfo;

            // Each reader value is cast directly, so a column without a value of the expected type
            // throws here.
            _persistedMessageCustomersId = ((int)reader[_tableInfo.MessageCustomersId]);
            _persistedMessageId = ((int)reader[_tableInfo.MessageId]);
            _persistedCustomerId = ((int)reader[_tableInfo.CustomerId]);
            _persistedEmail = ((string)reader[_tableInfo.Email]);
            // Values are loaded into the persisted fields first, then mirrored into current, so a
            // freshly loaded row is clean, and it is not new unless its key was 0.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes. The persisted key follows in OnSavedAsync after a
            // successful save.
            _currentMessageCustomersId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // On failure the persisted values stay untouched, so the row keeps its new or dirty
            // state and can be saved again.
            if (bSucceeded)
            {
                // After an insert, copying the key makes persisted non-zero and IsNew false. Any
                // SqlType other than insert or update leaves the persisted values as they are.
                if (SqlType == SqlType.IsInsert ||
                    SqlType == SqlType.IsUpdate)
                {
                    _persistedMessageCustomersId = _currentMessageCustomersId;
                    _persistedMessageId = _currentMessageId;
                    _persistedCustomerId = _currentCustomerId;
                    _persistedEmail = _currentEmail;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by ref so the validator can replace current values in place before
            // they are saved.
            rowValidator.ValidateField(ref _currentMessageCustomersId, _tableInfo.MessageCustomersId);
            rowValidator.ValidateField(ref _currentMessageId, _tableInfo.MessageId);
            rowValidator.ValidateField(ref _currentCustomerId, _tableInfo.CustomerId);
            rowValidator.ValidateField(ref _currentEmail, _tableInfo.Email);
        }

        public static MessageCustomersRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToMessageCustomersRow();
        }

        #region Row Idx

        /// <summary>
        /// Base class for all Idx classes on this table (MessageCustomersRow). 
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class MessageCustomersRowIdxBase
            : IdxBase<MessageCustomersTableInfo>
        {
            /// <summary>
            /// Each implicit conversion runs a blocking database load, so assigning an Idx to a row
            /// variable performs a query.
            /// </summary>
            public static implicit operator MessageCustomersRow(MessageCustomersRowIdxBase pThis)
            {
                return pThis.ToMessageCustomersRow();
            }

            public static implicit operator MessageCustomersRows(MessageCustomersRowIdxBase pThis)
            {
                return pThis.ToMessageCustomersRows();
            }


            /// <summary>
            /// Every Idx subclass binds to the default MESSAGE_CUSTOMERS table info.
            /// </summary>
            protected MessageCustomersRowIdxBase()
                : base(TablesInfo.GetMessageCustomersTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public MessageCustomersTableInfo MessageCustomersTableInfo { get { return TableInfo; } }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MessageCustomersRow> ToMessageCustomersRowAsync(CancellationToken cancellationToken = default)
            {
                // Passing a null handler gives a load without an ITableRowLoadHandler.
                return await ToMessageCustomersRowAsync(null, cancellationToken);
            }


            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MessageCustomersRow> ToMessageCustomersRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // This Idx is passed to the factory so the new row takes its table info.
                // RowLoadAsync then fills the row using this Idx's restriction.
                MessageCustomersRow row = (MessageCustomersRow)ClassFactory.Create(typeof(MessageCustomersRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MessageCustomersRows> ToMessageCustomersRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToMessageCustomersRowsAsync(null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<MessageCustomersRows> ToMessageCustomersRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this Idx and loads every matching record in RowsLoadAsync.
                MessageCustomersRows rows = new MessageCustomersRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public MessageCustomersRow ToMessageCustomersRow()
            {
                return ToMessageCustomersRow(null);
            }

            public MessageCustomersRow ToMessageCustomersRow(ITableRowLoadHandler handler)
            {
                // Blocking counterpart of ToMessageCustomersRowAsync, following the same
                // create-then-load order.
                MessageCustomersRow row = (MessageCustomersRow)ClassFactory.Create(typeof(MessageCustomersRow), this);
                row.RowLoad(handler);
                return row;
            }

            public MessageCustomersRows ToMessageCustomersRows()
            {
                return ToMessageCustomersRows(null);
            }

            public MessageCustomersRows ToMessageCustomersRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Blocking counterpart of ToMessageCustomersRowsAsync.
                MessageCustomersRows rows = new MessageCustomersRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        #endregion

        #region Default Row Idx

        /// <summary>
        /// Predefined idx class for all Idxs that has not been explicitly declared in the CRM schema.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class MessageCustomersRowIdx : MessageCustomersRowIdxBase
        {
            protected MessageCustomersRowIdx() : base() { }
        }
        #endregion

        #region IDX MessageCustomersId

        /// <summary>
        /// Class used for getting a Row from the special Idx (IdxMessageCustomersId).
        /// </summary>
        
[ExcludeFromCodeCoverage]
        public class IdxMessageCustomersId : MessageCustomersRowIdx
        {
            /// <summary>
            /// Key the search is restricted to, and the key that UpdateRow copies into the row.
            /// </summary>
            private int _messageCustomersId;

            public IdxMessageCustomersId(int messageCustomersId) :
                base()
            {
                _messageCustomersId = messageCustomersId;
            }

            /// <summary>
            /// Puts the searched key into the row's current key. When no record is found, the
            /// unsaved row therefore already carries that key for a later insert.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                MessageCustomersRow row = (MessageCustomersRow)baseRow;
                row._currentMessageCustomersId = _messageCustomersId;
            }
              
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to the single record whose key equals the given value.
                    return TableInfo.MessageCustomersId.Equal(S.Parameter(_messageCustomersId));
                }
            }
            
        }
        #endregion

        #region CustomSearch
        /// <summary>
        /// Custom Search class. Used when you construct custom search
        /// statements.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : MessageCustomersRowIdx
        {
            /// <summary>
            /// Stays null until Restriction, RestrictionAnd or RestrictionOr sets it.
            /// </summary>
            Restriction _restriction;
            OrderBy _orderBy;

            /// <summary>
            /// Constructor.
            /// </summary>
            public CustomSearch()
                : base()
            {
                // Starts with an empty OrderBy from PrivateSelect, which callers fill through the
                // read-only OrderBy property.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing because a custom search has no key to copy into the row.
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

            /// <summary>
            /// Property to get and set the search condition in the public 
            /// One can manipulate the condition via the set/get properties or via And/Or functions.
            /// </summary>
            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

            public OrderBy OrderBy { get { return _orderBy; } }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call stores the condition as is, and later calls nest to the left. For
                // example, RestrictionAnd(a), RestrictionAnd(b) and then RestrictionOr(c) gives (a
                // And b) Or c.
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Follows the same null handling as RestrictionAnd, but combines with Or.
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.Or(rightHandSide);
            }

        }
        #endregion
    }

    #region RecordData
    
[ExcludeFromCodeCoverage]
    public class MessageCustomersRecordData
    {

        /// <summary>
        /// Defaults match a new row's persisted values: key 0, the other ints -1 and an empty
        /// email.
        /// </summary>
        public int MessageCustomersId = 0;
        public int MessageId = -1;
        public int CustomerId = -1;
        public string Email = string.Empty;
        public MessageCustomersRecordData() { }





    }
    #endregion
}
