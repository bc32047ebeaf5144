/*
 * Maps one UserCandidate table record to an in-memory row that keeps, for each of its four
 * columns, a persisted copy (as last read or saved) and a current copy (as edited). Rows are
 * filled either from a data reader through OnLoad or through an index object (IdxUserCandidateId
 * or CustomSearch). The index supplies the query restriction and creates the row with itself as
 * the constructor argument. The row compares current and persisted values to decide whether it is
 * new or dirty and which column/parameter pairs to send. After a successful insert or update,
 * OnSavedAsync copies current into persisted so the row reads clean again.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UserCandidateRow : TableRowBase
    {
        /// <summary>
        /// The index passed in supplies the table info used for every column lookup; when the index
        /// is null, the shared UserCandidate table info from TablesInfo is used instead.
        /// </summary>
        protected internal UserCandidateRow(UserCandidateRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetUserCandidateTableInfo();
        }

        /// <summary>
        /// Gets or sets the value for a specific field.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Field names are matched case-insensitively with underscores removed, so
                // "User_Candidate_Id", "USERCANDIDATEID" and "id" all resolve to the primary key;
                // any other name throws ArgumentException.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "usercandidateid":
                        return UserCandidateId;
                    case "personid":
                        return PersonId;
                    case "secretkey":
                        return SecretKey;
                    case "secretvalue":
                        return SecretValue;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "usercandidateid":
                        // The key cannot be assigned by name; in this class it is written only by
                        // SetPrimaryKey, Reset (via OnLoad), SetRowAsNew and
                        // IdxUserCandidateId.UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "personid":
                        // These are unboxing and reference casts, not conversions: a boxed long or
                        // a null for PersonId throws instead of being converted, while null is
                        // accepted for the two string fields.
                        PersonId = (int) value;
                        break;
                    case "secretkey":
                        SecretKey = (string) value;
                        break;
                    case "secretvalue":
                        SecretValue = (string) value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name mapping and casting rules as the indexer setter, exposed as the base class's
        /// hook for assigning a value by field name.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "usercandidateid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "personid":
                    PersonId = (int) value;
                    break;
                case "secretkey":
                    SecretKey = (string) value;
                    break;
                case "secretvalue":
                    SecretValue = (string) value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Shortcut to get the database value for a field.
        /// </summary>
        public override object GetPersistedFieldValue (FieldInfo field)
        {
            // For a loaded row the field's parent must be this exact TableInfo instance, while for
            // a new row any TableInfo describing the same table is accepted; a field from
            // elsewhere yields null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Each stored value is returned only when the sentries grant Read on that
                    // column; otherwise the column's default (0, -1 or empty string) is returned
                    // in its place.
                    case "id": return _sentries.FieldRight(_tableInfo.UserCandidateId).CanDo(EFieldRight.Read) ? _persistedUserCandidateId : 0;
                    case "personid": return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _persistedPersonId : -1;
                    case "secretkey": return _sentries.FieldRight(_tableInfo.SecretKey).CanDo(EFieldRight.Read) ? _persistedSecretKey : string.Empty;
                    case "secretvalue": return _sentries.FieldRight(_tableInfo.SecretValue).CanDo(EFieldRight.Read) ? _persistedSecretValue : string.Empty;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }
        /// <summary>
        /// Uses the same table check as GetPersistedFieldValue, and a value counts as known only if
        /// Read is granted; a name that matches no case falls through to false instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown (FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id": return _sentries.FieldRight(_tableInfo.UserCandidateId).CanDo(EFieldRight.Read);
                    case "personid": return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
                    case "secretkey": return _sentries.FieldRight(_tableInfo.SecretKey).CanDo(EFieldRight.Read);
                    case "secretvalue": return _sentries.FieldRight(_tableInfo.SecretValue).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        #region Persisted and current (private) variables (for the properties)
            /// <summary>
            /// IsNew, IsDirty, InnerFieldValuePairs, Reset and OnSavedAsync all work by comparing
            /// or copying between each persisted/current pair; a persisted id of 0 means the row
            /// has not been stored.
            /// </summary>
            protected int _persistedUserCandidateId;
            protected int _currentUserCandidateId;
            /// <summary>
            /// The defaults of -1 and empty string equal the values GetPersistedFieldValue returns
            /// when Read is denied, and the defaults in UserCandidateRecordData.
            /// </summary>
            protected int _persistedPersonId = -1;
            protected string _persistedSecretKey = string.Empty;
            protected string _persistedSecretValue = string.Empty;

            protected int _currentPersonId = -1;
            protected string _currentSecretKey = string.Empty;
            protected string _currentSecretValue = string.Empty;
            /// <summary>
            /// Set in the constructor and replaced in OnLoad with the table info the reader was
            /// read with, which is the instance GetPersistedFieldValue compares against by
            /// reference.
            /// </summary>
            private UserCandidateTableInfo _tableInfo;
        #endregion


        #region Static factory methods
            public static UserCandidateRow CreateNew()
            {
                // The instance comes from ClassFactory rather than a direct constructor call; the
                // cast requires whatever it returns to be a UserCandidateRow.
                return (UserCandidateRow) ClassFactory.Create(typeof(UserCandidateRow));
            }

            public static UserCandidateRow GetFromReader(SoDataReader reader, UserCandidateTableInfo tableInfo)
            {
                UserCandidateRow row = CreateNew();
                // When the id column in the reader is null, the row is not loaded and the caller
                // gets an empty new row (IsNew true) instead of an exception.
                if(reader[tableInfo.UserCandidateId] != null)
                    row.Load(reader, tableInfo);
                return row;
            }

            public static
            #nullable disable annotations
            async Task<UserCandidateRow>
            #nullable restore annotations
            GetFromCustomSearchAsync(UserCandidateRow.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
            {
                return await query.ToUserCandidateRowAsync(cancellationToken);
            }

            public static
            #nullable disable annotations
            async Task<UserCandidateRow>
            #nullable restore annotations
            GetFromIdxUserCandidateIdAsync(int userCandidateId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Builds a primary-key index whose restriction is id equality; the index then
                // creates the row with itself and loads it asynchronously.
                UserCandidateRow.IdxUserCandidateId idx = new UserCandidateRow.IdxUserCandidateId(userCandidateId);
                return await idx.ToUserCandidateRowAsync(cancellationToken);
            }
        #endregion

        /// <summary>
        /// The TableInfo object represents the table in the database containing column names, etc.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public UserCandidateTableInfo UserCandidateTableInfo
        {
            get { return _tableInfo; }
        }

        #region Non generic methods

        /// <summary>
        /// Sets default values for the Row.
        /// </summary>
        public
            #nullable disable annotations
            override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
            #nullable restore annotations
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }


        /// <summary>
        /// Example: a loaded, unchanged row with id 7, SecretKey "a" and SecretValue "b" gives
        /// "UserCandidate (7) a, b, "; a new row adds "[New] ", and empty strings are left out.
        /// </summary>
        public override string ToString()
        {
            string returnValue = "UserCandidate ";
            if (IsNew) returnValue += "[New] ";
            if (IsDirty) returnValue += "[Dirty] ";
            returnValue += "(" + UserCandidateId + ") ";
            if (_currentSecretKey != string.Empty) returnValue += _currentSecretKey + ", ";
            if (_currentSecretValue != string.Empty) returnValue += _currentSecretValue + ", ";
            return returnValue;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            // Built from the current id, not the persisted one; InnerFieldValuePairs requires the
            // two to match for an update.
            get { return S.Parameter(Convert.ToInt32(_currentUserCandidateId)); }
        }
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.UserCandidateId; }
        }

        public override bool IsNew
        {
            // Zero is the persisted-id sentinel; OnLoad replaces it with the stored id, and a
            // successful insert copies the current id into it.
            get { return _persistedUserCandidateId == 0; }
        }
        /// <summary>
        /// Persisted id 0 makes IsNew true, and the current id of -1 differs from it, so IsDirty
        /// also becomes true.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedUserCandidateId = 0;
            _currentUserCandidateId = -1;
        }

        public override bool IsDirty
        {
            // True if any column's current value differs from its persisted copy, with strings
            // compared by value. A freshly created row reads clean, because each pair starts equal
            // (ids 0/0, PersonId -1/-1, strings empty).
            get { return
                (_currentUserCandidateId != _persistedUserCandidateId) ||
                (_currentPersonId != _persistedPersonId) ||
                (_currentSecretKey != _persistedSecretKey) ||
                (_currentSecretValue != _persistedSecretValue);
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();
                // For an insert all four columns are sent, including the current id.
                if (IsNew)
                {
                    pairs[_tableInfo.UserCandidateId] = S.Parameter(_currentUserCandidateId);
                    pairs[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
                    pairs[_tableInfo.SecretKey] = S.Parameter(_currentSecretKey);
                    pairs[_tableInfo.SecretValue] = S.Parameter(_currentSecretValue);
                }
                else
                {
                    // For an update only changed columns are sent, and a differing current and
                    // persisted id is refused. Example: after loading PersonId 5 and setting it to
                    // 9, the pairs hold only PersonId = 9.
                    if (_currentUserCandidateId != _persistedUserCandidateId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. UserCandidate.UserCandidateId) should be the same for an SQL UPDATE command!", true);
                    if (_currentPersonId != _persistedPersonId)
                        pairs[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
                    if (_currentSecretKey != _persistedSecretKey)
                        pairs[_tableInfo.SecretKey] = S.Parameter(_currentSecretKey);
                    if (_currentSecretValue != _persistedSecretValue)
                        pairs[_tableInfo.SecretValue] = S.Parameter(_currentSecretValue);
                }
                return pairs;
            }
        }
        #endregion

        #region Generic properties

            /// <summary>
            /// Read-only here; callers change the key only through SetRowAsNew, loading, or an
            /// index's UpdateRow.
            /// </summary>
            public virtual int UserCandidateId {
                get { return _currentUserCandidateId; }
            }

            public virtual int PersonId {
                get { return _currentPersonId; }
                set {
                    // Assigning the same value does nothing. Dirtiness is not flagged here but
                    // derived by IsDirty, so setting a value back to its persisted value makes the
                    // row clean again.
                    if (_currentPersonId != value)
                    {
                        _currentPersonId = value;
                    }
                }
            }

            public virtual string SecretKey {
                get { return _currentSecretKey; }
                set {
                    if (_currentSecretKey != value)
                    {
                        _currentSecretKey = value;
                    }
                }
            }

            public virtual string SecretValue {
                get { return _currentSecretValue; }
                set {
                    if (_currentSecretValue != value)
                    {
                        _currentSecretValue = value;
                    }
                }
            }


            #endregion

        #region Internal Methods

        /// <summary>
        /// Discards edits by copying every persisted value into its current counterpart; OnLoad
        /// relies on this to make a freshly loaded row read clean.
        /// </summary>
        protected override void Reset()
        {
            _currentUserCandidateId = _persistedUserCandidateId;
            _currentPersonId = _persistedPersonId;
            _currentSecretKey = _persistedSecretKey;
            _currentSecretValue = _persistedSecretValue;
        }

        /// <summary>
        /// The int casts need a boxed int in each int column and the string casts need a string or
        /// null; a table info of another type makes the first cast throw.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (UserCandidateTableInfo) tableInfo;
            _persistedUserCandidateId = (int) reader[_tableInfo.UserCandidateId];
            _persistedPersonId = (int) reader[_tableInfo.PersonId];
            _persistedSecretKey = (string) reader[_tableInfo.SecretKey];
            _persistedSecretValue = (string) reader[_tableInfo.SecretValue];
            Reset();
        }

        /// <summary>
        /// Writes only the current id; the persisted id follows in OnSavedAsync after a successful
        /// insert, and that copy is what makes IsNew false once the id is non-zero.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentUserCandidateId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save step; the row-specific work happens afterwards in
            // OnSavedAsync.
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Only after a successful insert or update do the persisted copies catch up, clearing
            // IsDirty; after a failure or any other SQL type the pairs stay as they were, so a
            // dirty row remains dirty.
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedUserCandidateId = _currentUserCandidateId;
                    _persistedPersonId = _currentPersonId;
                    _persistedSecretKey = _currentSecretKey;
                    _persistedSecretValue = _currentSecretValue;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each current value is passed by ref, so the validator can replace it in place,
            // checked against that column's field info.
            rowValidator.ValidateField(ref _currentUserCandidateId, _tableInfo.UserCandidateId);
            rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
            rowValidator.ValidateField(ref _currentSecretKey, _tableInfo.SecretKey);
            rowValidator.ValidateField(ref _currentSecretValue, _tableInfo.SecretValue);
        }

        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync, running the search's own
        /// restriction and ordering.
        /// </summary>
        public static UserCandidateRow GetFromCustomSearch(UserCandidateRow.CustomSearch query)
        {
            return query.ToUserCandidateRow();
        }
        /// <summary>
        /// Base for every query object that selects UserCandidate rows; the implicit conversions to
        /// a row or a row collection run the query synchronously at the point of conversion.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class UserCandidateRowIdxBase : IdxBase<UserCandidateTableInfo>
        {
            public static implicit operator UserCandidateRow(UserCandidateRowIdxBase pThis)
            {
                return pThis.ToUserCandidateRow();
            }

            public static implicit operator UserCandidateRows(UserCandidateRowIdxBase pThis)
            {
                return pThis.ToUserCandidateRows();
            }

            /// <summary>
            /// Every index binds to the shared UserCandidate table info, which the row constructor
            /// then copies into the row.
            /// </summary>
            protected UserCandidateRowIdxBase()
                : base(TablesInfo.GetUserCandidateTableInfo())
            {}

            [Obsolete("Use the inherited TableInfo property instead.")]
            public UserCandidateTableInfo UserCandidateTableInfo
            {
                get { return TableInfo; }
            }

            public
            #nullable disable annotations
            async Task<UserCandidateRow>
            #nullable restore annotations
            ToUserCandidateRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToUserCandidateRowAsync(null, cancellationToken);
            }

            public
            #nullable disable annotations
            async Task<UserCandidateRow>
            #nullable restore annotations
            ToUserCandidateRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The row is constructed with this index so it shares the index's table info;
                // RowLoadAsync then fills it, using the handler when one is given (null when
                // omitted).
                UserCandidateRow row = (UserCandidateRow) ClassFactory.Create(typeof(UserCandidateRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            public
            #nullable disable annotations
            async Task<UserCandidateRows>
            #nullable restore annotations
            ToUserCandidateRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToUserCandidateRowsAsync(null, cancellationToken);
            }

            public
            #nullable disable annotations
            async Task<UserCandidateRows>
            #nullable restore annotations
            ToUserCandidateRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection is constructed with this index and loaded with the optional
                // handler factory, which is null when omitted.
                var rows = new UserCandidateRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
            }

            public UserCandidateRow ToUserCandidateRow()
            {
                return ToUserCandidateRow((ITableRowLoadHandler) null);
            }

            public UserCandidateRow ToUserCandidateRow(ITableRowLoadHandler handler)
            {
                // Same flow as the async version, creating the row with this index and loading it
                // synchronously.
                UserCandidateRow row = (UserCandidateRow) ClassFactory.Create(typeof(UserCandidateRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public UserCandidateRows ToUserCandidateRows()
            {
                return ToUserCandidateRows((ITableRowLoadHandlerFactory) null);
            }

            public UserCandidateRows ToUserCandidateRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                var rows = new UserCandidateRows(this);
                rows.RowsLoad(tableRowHandlerFactory);

                return rows;
            }
        }

        #endregion

        #region Virtual search methods
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class UserCandidateRowIdx : UserCandidateRow.UserCandidateRowIdxBase
        {}
        #endregion

        #region Idx classes

        #region IdxUserCandidateId
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxUserCandidateId : UserCandidateRowIdx
        {
            /// <summary>
            /// Keeps the requested key; InnerRestriction turns it into an equality test on
            /// UserCandidateId with the key as a parameter.
            /// </summary>
            public IdxUserCandidateId(int userCandidateId)
            {
                _userCandidateId = userCandidateId;
            }

            /// <summary>
            /// Writes the requested id into the row's current id only; the persisted id is left as
            /// it was.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((UserCandidateRow) baseRow)._currentUserCandidateId = _userCandidateId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.UserCandidateId.Equal(S.Parameter(_userCandidateId)); }
            }

            private int _userCandidateId;
        }
        #endregion

        #endregion

        #region Custom Search method
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UserCandidateRowIdx
        {
            /// <summary>
            /// The order-by comes from PrivateSelect.CreateOrderBy and can be read through OrderBy
            /// but not replaced; the restriction starts as null.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaves the row untouched, unlike IdxUserCandidateId, which stamps its key into the
            /// row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {}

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


            /// <summary>
            /// The first call just stores its argument, and later calls combine with it. Example:
            /// RestrictionAnd(a) then RestrictionOr(b) gives a.Or(b), and a further
            /// RestrictionAnd(c) gives (a.Or(b)).And(c), so grouping follows call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if(_restriction == null)
                    _restriction = rightHandSide;
                else _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if(_restriction == null)
                    _restriction = rightHandSide;
                else _restriction = _restriction.Or(rightHandSide);
            }

            private Restriction _restriction;
            private OrderBy _orderBy;
        }
        #endregion
    }

    /// <summary>
    /// Plain field holder with the row's four columns and the same defaults, but without the
    /// persisted/current split or any change tracking.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class UserCandidateRecordData
    {
        public int UserCandidateId;
        public int PersonId = -1;
        public string SecretKey = string.Empty;
        public string SecretValue = string.Empty;
    }
}
