// This is a generated file!


using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Threading;


namespace ZenreTix.CRM.Rows
{

    /// <summary>
    /// Holds a list of LoginRow objects on top of TableRowsBase's inner list, with typed add,
    /// remove, find and indexer members. The nested Idx classes each describe one way of selecting
    /// logins. Their InnerRestriction builds the WHERE condition, and UpdateRow stamps their key
    /// values onto rows created in a collection bound to them. The static GetFrom methods build
    /// such an index and load rows through it, while GetFromReaderAsync fills a collection from an
    /// open reader. When a collection has an index, CreateChild applies it to every row made by
    /// AddNew, so new rows match the search that loaded them.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class LoginRows : TableRowsBase
    {
        internal LoginRows(LoginRow.LoginRowIdxBase idx)
            : base(idx)
        {
        }

        public void ForEach(Action<LoginRow> whatToDo)
        {
            // The delegate runs once per row, in list order.
            foreach(LoginRow row in this._innerList) {
                whatToDo(row);
            }
        }

        public LoginRow Find(Predicate<LoginRow> condition)
        {
            // The scan stops at the first match, and null is returned when no row matches,
            // including when the list is empty.
            foreach(LoginRow row in this._innerList) {
                if (condition(row))
                    return row;
            }
            return null;
        }

        public LoginRows FindAll(Predicate<LoginRow> condition)
        {
            // The result is a new collection holding the same row objects, not copies, so a change
            // made through either collection shows in both.
            LoginRows resultList = CreateNew();
            foreach(LoginRow row in this._innerList) {
                if (condition(row))
                    resultList.Add(row);
            }
            return resultList;
        }

        public static LoginRows CreateNew()
        {
            return (LoginRows)ClassFactory.Create(typeof(LoginRows));
        }

        public static async Task<LoginRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToLoginRowsAsync(cancellationToken);
        }

        public static async Task<LoginRows> GetFromIdxUserIdAsync(int userId, CancellationToken cancellationToken = default)
        {
            return await new IdxUserId(userId).ToLoginRowsAsync(cancellationToken);
        }

        public static async Task<LoginRows> GetFromIdxSessionKeyAsync(string sessionKey, CancellationToken cancellationToken = default)
        {
            return await new IdxSessionKey(sessionKey).ToLoginRowsAsync(cancellationToken);
        }

        public static async Task<LoginRows> GetFromIdxStatusAsync(int status, CancellationToken cancellationToken = default)
        {
            return await new IdxStatus(status).ToLoginRowsAsync(cancellationToken);
        }

        public static async Task<LoginRows> GetFromIdxLoginOriginAsync(int loginOrigin, CancellationToken cancellationToken = default)
        {
            return await new IdxLoginOrigin(loginOrigin).ToLoginRowsAsync(cancellationToken);
        }

        public static async Task<LoginRows> GetFromReaderAsync(SoDataReader reader, LoginTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            // Rows are read until ReadAsync returns false, so an empty reader gives an empty
            // collection. Each row is built from the reader's current position with the given
            // table info.
            while(await reader.ReadAsync(cancellationToken))
                result.Add(LoginRow.GetFromReader(reader, tableInfo));
            return result;
        }

        public LoginRow this[int index]
        {
            get
            {
                // An index outside the list throws from the inner list. The cast assumes that only
                // LoginRow objects were added.
                return ((LoginRow)(this._innerList[index]));
            }
        }

        public new int Add(LoginRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Rows are added one by one in enumeration order, and the collection itself is returned so
        /// calls can be chained.
        /// </summary>
        public LoginRows AddRange(IEnumerable<LoginRow> rows)
        {
            foreach(var row in rows) {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// The row comes from CreateChild, so any index of this collection has already been applied
        /// before the row is added.
        /// </summary>
        public LoginRow AddNew()
        {
            LoginRow row = (LoginRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(LoginRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            // When the collection has no index, the new row is returned as the factory made it.
            LoginRow row = (LoginRow)ClassFactory.Create(typeof(LoginRow));
            if (this._idx != null) {
                // The row's sentries are taken off while the index writes its key values into the
                // row, then put back. As a result the index assignments happen with no sentries
                // attached.
                SentryCollection sentries = this.RemoveSentriesFrom(row);
                this._idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public LoginRow[] ToArray()
        {
            return (LoginRow[])this._innerList.ToArray(typeof(LoginRow));
        }

        public override string ToString()
        {
            var sb = new System.Text.StringBuilder();
            // The output is the count followed by at most five rows, one per line. For seven rows
            // it shows "7 :", five row lines and a final "..." line.
            sb.AppendFormat("{0} :", this.Count);
            for(int i = 0; i < Math.Min(5, this.Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (this.Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        /// <summary>
        /// Common base for every Login index and search type, so each of them can be passed
        /// wherever a LoginRowsIdx is expected. It adds no members of its own.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Type needed by the outside code.")]
        public abstract class LoginRowsIdx : LoginRow.LoginRowIdxBase
        {
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Type needed by the outside code.")]
        public sealed class IdxUserId : LoginRows.LoginRowsIdx
        {
            private int _userId;

            /// <summary>
            /// The constructor sets the field directly, so OnIndexChanged is not raised here,
            /// unlike the property setter.
            /// </summary>
            public IdxUserId(int userId)
            {
                this._userId = userId;
            }

            public int UserId
            {
                get
                {
                    return this._userId;
                }
                set
                {
                    this._userId = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ((LoginRow)baseRow).UserId = this.UserId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The condition is an equality test on UserId against a query parameter, not a
                    // value spliced into the SQL.
                    return this.TableInfo.UserId.Equal(S.Parameter(this._userId));
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Type needed by the outside code.")]
        public sealed class IdxSessionKey : LoginRows.LoginRowsIdx
        {
            private string _sessionKey;
            /// <summary>
            /// This is set only through the constructors, so it keeps its default enum value when
            /// the one-argument constructor is used.
            /// </summary>
            private StringSearchType _sessionKeySearchType;

            public IdxSessionKey(string sessionKey)
            {
                this._sessionKey = sessionKey;
            }

            public IdxSessionKey(string sessionKey, StringSearchType sessionKeySearchType)
            {
                this._sessionKey = sessionKey;
                this._sessionKeySearchType = sessionKeySearchType;
            }

            public string SessionKey
            {
                get
                {
                    return this._sessionKey;
                }
                set
                {
                    this._sessionKey = value;
                    this.OnIndexChanged();
                }
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                LoginRow row = (LoginRow)baseRow;
                // The key is copied onto new rows only for Exact searches, because a partial
                // pattern is not a full column value.
                if ((this._sessionKeySearchType == StringSearchType.Exact))
                    row.SessionKey = this.SessionKey;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Each branch builds a LIKE comparison and adds % on the side or sides being
                    // matched. For example, "abc" with BeginsWith becomes "abc%", and with
                    // Contains it becomes "%abc%".
                    Restriction whereClauses = null;
                    switch (this._sessionKeySearchType)
                    {
                        case StringSearchType.BeginsWith:
                            whereClauses = this.TableInfo.SessionKey.Like(S.Parameter(this.SessionKey + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            whereClauses = this.TableInfo.SessionKey.Like(S.Parameter("%" + this.SessionKey));
                            break;
                        case StringSearchType.Contains:
                            whereClauses = this.TableInfo.SessionKey.Like(S.Parameter("%" + this.SessionKey + "%"));
                            break;
                        default:
                            // The default branch covers Exact and any other value. It passes the
                            // key with no wildcards added.
                            whereClauses = this.TableInfo.SessionKey.Like(S.Parameter(this.SessionKey));
                            break;
                    }
                    return whereClauses;
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Type needed by the outside code.")]
        public sealed class IdxStatus : LoginRows.LoginRowsIdx
        {
            private int _status;

            public IdxStatus(int status)
            {
                this._status = status;
            }

            public int Status
            {
                get
                {
                    return this._status;
                }
                set
                {
                    this._status = value;
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// A new row in a collection loaded by status gets that status.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((LoginRow)baseRow).Status = this.Status;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The condition is an equality test on Status against a parameter holding the
                    // current index value.
                    return this.TableInfo.Status.Equal(S.Parameter(this._status));
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Type needed by the outside code.")]
        public sealed class IdxLoginOrigin : LoginRows.LoginRowsIdx
        {
            private int _loginOrigin;

            public IdxLoginOrigin(int loginOrigin)
            {
                this._loginOrigin = loginOrigin;
            }

            public int LoginOrigin
            {
                get
                {
                    return this._loginOrigin;
                }
                set
                {
                    this._loginOrigin = value;
                    this.OnIndexChanged();
                }
            }

            /// <summary>
            /// A new row gets the LoginOrigin value the collection was loaded with.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((LoginRow)baseRow).LoginOrigin = this.LoginOrigin;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return this.TableInfo.LoginOrigin.Equal(S.Parameter(this._loginOrigin));
                }
            }
        }

        /// <summary>
        /// A free-form search whose WHERE condition and ordering the caller builds up. UpdateRow
        /// does nothing, so rows added to a collection bound to a custom search get no key values.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "Type needed by the outside code.")]
        public sealed class CustomSearch : LoginRows.LoginRowsIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch()
            {
                // Only the constructor creates the OrderBy and there is no setter, so callers
                // change the ordering through the object the OrderBy property returns.
                this._orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return this._restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            public Restriction Restriction
            {
                get
                {
                    return this._restriction;
                }
                // Unlike the setters of the other index types, this setter does not call
                // OnIndexChanged.
                set
                {
                    this._restriction = value;
                }
            }

            public OrderBy OrderBy
            {
                get
                {
                    return this._orderBy;
                }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // A null restriction counts as none yet, so the first call just stores its
                // argument. Later calls wrap the existing condition: And(a), then Or(b), then
                // And(c) gives (a Or b) And c.
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // This follows the same rule as RestrictionAnd, but joins the conditions with Or.
                if (this._restriction == null)
                    this._restriction = rightHandSide;
                else
                    this._restriction = this._restriction.Or(rightHandSide);
            }
        }
    }
}
