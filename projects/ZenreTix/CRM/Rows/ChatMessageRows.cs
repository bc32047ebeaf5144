/*
 * Holds a typed collection of ChatMessageRow objects on top of TableRowsBase, together with the
 * index classes that describe which rows to load. Rows are filled through an index, either
 * IdxSessionId (match one session id) or CustomSearch (caller-built restriction and ordering), via
 * ToChatMessageRowsAsync, or they are read straight from an open reader. When the collection was
 * built with an index, every row created by AddNew is given the index's values through UpdateRow.
 * New collections and rows come from ClassFactory rather than from constructors.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class ChatMessageRows : TableRowsBase
    {
        /// <summary>
        /// The index is passed to the base, and CreateChild later uses it to fill in new rows.
        /// </summary>
        internal ChatMessageRows(ChatMessageRow.ChatMessageRowIdxBase idx)
            : base(idx)
        {
        }

        public void ForEach(Action<ChatMessageRow> whatToDo)
        {
            foreach (ChatMessageRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first match in list order, or null when no row matches or the list is empty.
        /// </summary>
        public ChatMessageRow Find(Predicate<ChatMessageRow> condition)
        {
            foreach (ChatMessageRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>
        /// The result comes from CreateNew, so it has no index. The same row objects are added to
        /// it, not copies.
        /// </summary>
        public ChatMessageRows FindAll(Predicate<ChatMessageRow> condition)
        {
            ChatMessageRows newRows = CreateNew();
            foreach (ChatMessageRow row in _innerList)
                if (condition(row))
                    newRows.Add(row);
            return newRows;
        }

        public static ChatMessageRows CreateNew()
        {
            // The as-cast yields null if the factory returns a type other than ChatMessageRows.
            return ClassFactory.Create(typeof(ChatMessageRows)) as ChatMessageRows;
        }

        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ChatMessageRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToChatMessageRowsAsync(cancellationToken).ConfigureAwait(false);
        }

        public static async Task<ChatMessageRows> GetFromIdxSessionIdAsync(int sessionId, CancellationToken cancellationToken = default)
        {
            // For session id 5, the index restricts the query to rows whose SessionId equals a
            // parameter holding 5.
            return await new IdxSessionId(sessionId).ToChatMessageRowsAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Reads until the reader has no more rows and turns each one into a row. The collection
        /// comes from CreateNew, so it has no index.
        /// </summary>
        public static async Task<ChatMessageRows> GetFromReaderAsync(SoDataReader reader, ChatMessageTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            ChatMessageRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
                result.Add(ChatMessageRow.GetFromReader(reader, tableInfo));

            return result;
        }

        public ChatMessageRow this[int index]
        {
            get
            {
                // The as-cast yields null if the stored element is not a ChatMessageRow.
                return _innerList[index] as ChatMessageRow;
            }
        }

        /// <summary>
        /// Hides the base Add so that only ChatMessageRow objects can be added through this type.
        /// </summary>
        public new int Add(ChatMessageRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this so calls can be chained.
        /// </summary>
        public ChatMessageRows AddRange(IEnumerable<ChatMessageRow> rows)
        {
            foreach (ChatMessageRow row in rows)
                Add(row);

            return this;
        }

        public new ChatMessageRow AddNew()
        {
            // CreateChild runs the index's UpdateRow, so with an IdxSessionId the new row already
            // carries that session id.
            ChatMessageRow newRow = (ChatMessageRow)CreateChild();
            base.Add(newRow);
            return newRow;
        }

        public new void Remove(ChatMessageRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            ChatMessageRow newRow = ClassFactory.Create(typeof(ChatMessageRow)) as ChatMessageRow;

            if (_idx != null)
            {
                // The new row's sentries are taken off while the index writes its values and are
                // added back afterwards.
                SentryCollection sentries = RemoveSentriesFrom(newRow);
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(sentries);
            }
            return newRow;
        }

        public ChatMessageRow[] ToArray()
        {
            return _innerList.ToArray(typeof(ChatMessageRow)) as ChatMessageRow[];
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // With 8 rows the output is "8 :", then the first five rows each on its own line, then
            // a line with "...".
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());

            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);

            return sb.ToString();
        }

        #region abstract ChatMessageRows indexes
        /// <summary>
        /// Common base for the index kinds, which fix both the query restriction and what UpdateRow
        /// writes into new rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ChatMessageRowsIdx : ChatMessageRow.ChatMessageRowIdxBase
        {
            protected ChatMessageRowsIdx()
            {
            }
        }
        #endregion

        #region IdxSessionId
        [ExcludeFromCodeCoverage]
        public sealed class IdxSessionId : ChatMessageRows.ChatMessageRowsIdx
        {
            private int _sessionId;

            public IdxSessionId(int sessionId)
            {
                _sessionId = sessionId;
            }

            public int SessionId
            {
                // Changing the value calls OnIndexChanged so the base can react to the new session
                // id.
                set
                {
                    _sessionId = value;
                    OnIndexChanged();
                }
                get
                {
                    return _sessionId;
                }
            }

            /// <summary>
            /// Writes the session id into rows made by AddNew, so they belong to the indexed
            /// session.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ChatMessageRow)baseRow).SessionId = _sessionId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The value is passed as a query parameter, not written into the SQL text.
                    return TableInfo.SessionId.Equal(S.Parameter(_sessionId));
                }
            }
        }
        #endregion

        #region CustomSearch
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ChatMessageRows.ChatMessageRowsIdx
        {
            /// <summary>
            /// Stays null until it is assigned or one of the combine methods is called.
            /// </summary>
            private Restriction _restriction;
            private readonly OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by is created once and is read-only, so callers change the ordering
                // through the OrderBy property instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing, because a custom restriction has no single value to copy into new
            /// rows.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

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

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just takes the given restriction. After that, each call combines
                // it with what is already there, so RestrictionAnd(a), RestrictionOr(b),
                // RestrictionAnd(c) gives ((a OR b) AND c).
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same as RestrictionAnd, but later calls combine with OR.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion
    }
}
