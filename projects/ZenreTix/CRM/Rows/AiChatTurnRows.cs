/*
 * Holds a typed list of AiChatTurnRow objects and defines the index classes used to query them.
 * Each index class turns its key fields into a SQL Restriction through InnerRestriction and,
 * through UpdateRow, copies the same key values onto rows. The static GetFrom...Async helpers
 * build an index and await its ToAiChatTurnRowsAsync. A collection is constructed with the index
 * that describes it, and CreateChild consults that index when it is set, so rows made by AddNew
 * start out carrying the query's exact-match values. Changing a key property on an index goes
 * through OnIndexChanged.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Attributes;
using ZenreTix.Caching;
using ZenreTix.CRM;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.JalvoLorVM.Abstractions;
using ZenreTix.Util;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class AiChatTurnRows : TableRowsBase
    {
        /// <summary>
        /// The index passed here goes to the base class; CreateChild later checks _idx and, when it
        /// is not null, uses it to prefill new rows.
        /// </summary>
        internal AiChatTurnRows(AiChatTurnRow.AiChatTurnRowIdxBase idx):base(idx)
        {
        }
        /// <summary>
        /// Invokes the action once per row, in list order, directly over the inner list.
        /// </summary>
        public void ForEach(Action<AiChatTurnRow> whatToDo)
        {
            foreach (AiChatTurnRow row in _innerList)
                whatToDo(row);
        }
        /// <summary>
        /// Linear scan that returns the first row in list order for which the predicate is true, or
        /// null when none match or the list is empty.
        /// </summary>
        public AiChatTurnRow Find(Predicate<AiChatTurnRow> condition)
        {
            foreach (AiChatTurnRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            return null;
        }
        /// <summary>
        /// Builds a fresh collection through CreateNew and adds each matching row in order; with no
        /// matches the result is empty, not null.
        /// </summary>
        public AiChatTurnRows FindAll(Predicate<AiChatTurnRow> condition)
        {
            AiChatTurnRows rows = CreateNew();
            foreach (AiChatTurnRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row);
            }
            return rows;
        }
        public static AiChatTurnRows CreateNew()
        {
            // Created through ClassFactory.Create rather than the internal constructor; the cast
            // means a factory result of any other type throws InvalidCastException.
            return (AiChatTurnRows)ZenreTix.Factory.ClassFactory.Create(typeof(AiChatTurnRows));
        }
        /// <summary>
        /// Common abstract base for this table's index classes, so every index below shares the
        /// AiChatTurnRow index machinery.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class AiChatTurnRowsIdx : AiChatTurnRow.AiChatTurnRowIdxBase
        {
            protected AiChatTurnRowsIdx() : base()
            {
            }
        }
        [ExcludeFromCodeCoverage]
        public sealed class IdxAssociateId : AiChatTurnRows.AiChatTurnRowsIdx
        {
            private int _associateId;
            public IdxAssociateId(int associateId)
            {
                _associateId = associateId;
            }
            public int AssociateId
            {
                get { return _associateId;}
                // The constructor assigns the field directly, but later changes go through
                // OnIndexChanged.
                set { _associateId = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Copies the key onto a row; for example, with IdxAssociateId(42), a row made by
            /// AddNew gets AssociateId 42 and so matches the restriction below.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (AiChatTurnRow)baseRow;
                row.AssociateId = _associateId;
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Builds AssociateId = value with the value sent as a query parameter, not
                    // inlined into the SQL text.
                    return TableInfo.AssociateId.Equal(S.Parameter(_associateId));
                }
            }
        }
        [ExcludeFromCodeCoverage]
        public sealed class IdxTimestamp : AiChatTurnRows.AiChatTurnRowsIdx
        {
            private System.DateTime _timestamp;
            /// <summary>
            /// Defaults to Exact, which is what the one-argument constructor keeps.
            /// </summary>
            private ZenreTix.Util.DateTimeSearchType _timestampSearchType = ZenreTix.Util.DateTimeSearchType.Exact;
            public IdxTimestamp(System.DateTime timestamp)
            {
                _timestamp = timestamp;
            }
            public IdxTimestamp(System.DateTime timestamp, ZenreTix.Util.DateTimeSearchType timestampSearchType)
            {
                // None is refused up front; any value other than Exact that gets past this check
                // reaches the Between branch in InnerRestriction.
                if (timestampSearchType == DateTimeSearchType.None)
                    throw new ZenreTix.Exceptions.SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'timestampSearchType'.", typeof(ZenreTix.Util.DateTimeSearchType) , timestampSearchType, true);
                _timestamp = timestamp;
                _timestampSearchType = timestampSearchType;
            }
            public System.DateTime Timestamp
            {
                get { return _timestamp;}
                set { _timestamp = value; OnIndexChanged(); }
            }
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (AiChatTurnRow)baseRow;
                // Only an exact search names a single timestamp, so range searches leave the new
                // row's Timestamp untouched.
                if (_timestampSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                {
                    row.Timestamp = _timestamp;
                }
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction innerRestriction = null;
                    if (_timestampSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                    {
                        innerRestriction = TableInfo.Timestamp.Equal(S.Parameter(_timestamp));
                    }
                    else
                    {
                        // For non-exact searches the timestamp is widened to a range whose bounds
                        // DateTimeUtil computes from the search type, and both bounds are sent as
                        // parameters.
                        innerRestriction = TableInfo.Timestamp.Between(S.Parameter(ZenreTix.Util.DateTimeUtil.GetStartTime(_timestamp, _timestampSearchType)),S.Parameter(ZenreTix.Util.DateTimeUtil.GetEndTime(_timestamp, _timestampSearchType)));
                    }
                    return innerRestriction;
                }
            }
        }
        [ExcludeFromCodeCoverage]
        public sealed class IdxAssociateIdChatId : AiChatTurnRows.AiChatTurnRowsIdx
        {
            private int _associateId;
            private string _chatId;
            /// <summary>
            /// Has no initializer, so the two-argument constructor leaves it at the enum's zero
            /// value.
            /// </summary>
            private ZenreTix.Data.StringSearchType _chatIdSearchType;
            public IdxAssociateIdChatId(int associateId, string chatId)
            {
                _associateId = associateId;
                _chatId = chatId;
            }
            public IdxAssociateIdChatId(int associateId, string chatId, ZenreTix.Data.StringSearchType chatIdSearchType)
            {
                _associateId = associateId;
                _chatId = chatId;
                _chatIdSearchType = chatIdSearchType;
            }
            public int AssociateId
            {
                get { return _associateId;}
                set { _associateId = value; OnIndexChanged(); }
            }
            public string ChatId
            {
                get { return _chatId;}
                set { _chatId = value; OnIndexChanged(); }
            }
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (AiChatTurnRow)baseRow;
                row.AssociateId = _associateId;
                // AssociateId is always copied, but ChatId only for an Exact search, since a
                // pattern such as a prefix is not a value to store.
                if (_chatIdSearchType == ZenreTix.Data.StringSearchType.Exact)
                {
                    row.ChatId = _chatId;
                }
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction innerRestriction = null;
                    innerRestriction = TableInfo.AssociateId.Equal(S.Parameter(_associateId));
                    // Appends LIKE wildcards according to the search type: for "abc", BeginsWith
                    // gives "abc%", EndsWith gives "%abc" and Contains gives "%abc%". Because C#
                    // treats a null string as empty in concatenation, a null ChatId with
                    // BeginsWith becomes "%".
                    switch (_chatIdSearchType)
                    {
                        case ZenreTix.Data.StringSearchType.BeginsWith:
                            innerRestriction = innerRestriction.And(TableInfo.ChatId.Like(S.Parameter(_chatId+"%")));
                            break;
                        case ZenreTix.Data.StringSearchType.EndsWith:
                            innerRestriction = innerRestriction.And(TableInfo.ChatId.Like(S.Parameter("%"+_chatId)));
                            break;
                        case ZenreTix.Data.StringSearchType.Contains:
                            innerRestriction = innerRestriction.And(TableInfo.ChatId.Like(S.Parameter("%"+_chatId+"%")));
                            break;
                        default:
                            // The default case, which includes Exact, still uses LIKE with the
                            // value unchanged, so any % or _ inside the chat id act as wildcards.
                            innerRestriction = innerRestriction.And(TableInfo.ChatId.Like(S.Parameter(_chatId)));
                            break;
                    }
                    return innerRestriction;
                }
            }
        }
        [ExcludeFromCodeCoverage]
        public sealed class IdxAssociateIdChatIdTimestamp : AiChatTurnRows.AiChatTurnRowsIdx
        {
            private int _associateId;
            private string _chatId;
            private ZenreTix.Data.StringSearchType _chatIdSearchType;
            private System.DateTime _timestamp;
            /// <summary>
            /// Defaults to Exact, matching the three-argument constructor, which sets no search
            /// types.
            /// </summary>
            private ZenreTix.Util.DateTimeSearchType _timestampSearchType = ZenreTix.Util.DateTimeSearchType.Exact;
            public IdxAssociateIdChatIdTimestamp(int associateId, string chatId, System.DateTime timestamp)
            {
                _associateId = associateId;
                _chatId = chatId;
                _timestamp = timestamp;
            }
            public IdxAssociateIdChatIdTimestamp(int associateId, string chatId, ZenreTix.Data.StringSearchType chatIdSearchType, System.DateTime timestamp, ZenreTix.Util.DateTimeSearchType timestampSearchType)
            {
                // Validation runs before any field is assigned, so a None search type throws
                // without touching the object's state.
                if (timestampSearchType == DateTimeSearchType.None)
                    throw new ZenreTix.Exceptions.SoInvalidArgumentException("DateTimeSearchType.None is not supported for 'timestampSearchType'.", typeof(ZenreTix.Util.DateTimeSearchType) , timestampSearchType, true);
                _associateId = associateId;
                _chatId = chatId;
                _chatIdSearchType = chatIdSearchType;
                _timestamp = timestamp;
                _timestampSearchType = timestampSearchType;
            }
            public int AssociateId
            {
                get { return _associateId;}
                set { _associateId = value; OnIndexChanged(); }
            }
            public string ChatId
            {
                get { return _chatId;}
                set { _chatId = value; OnIndexChanged(); }
            }
            public System.DateTime Timestamp
            {
                get { return _timestamp;}
                set { _timestamp = value; OnIndexChanged(); }
            }
            /// <summary>
            /// Copies only what the query pins to one value: AssociateId always, and ChatId and
            /// Timestamp only when their search type is Exact.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (AiChatTurnRow)baseRow;
                row.AssociateId = _associateId;
                if (_chatIdSearchType == ZenreTix.Data.StringSearchType.Exact)
                {
                    row.ChatId = _chatId;
                }
                if (_timestampSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                {
                    row.Timestamp = _timestamp;
                }
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction innerRestriction = null;
                    // The result is AssociateId equality AND the ChatId pattern AND the timestamp
                    // match, built in that order.
                    innerRestriction = TableInfo.AssociateId.Equal(S.Parameter(_associateId));
                    switch (_chatIdSearchType)
                    {
                        case ZenreTix.Data.StringSearchType.BeginsWith:
                            innerRestriction = innerRestriction.And(TableInfo.ChatId.Like(S.Parameter(_chatId+"%")));
                            break;
                        case ZenreTix.Data.StringSearchType.EndsWith:
                            innerRestriction = innerRestriction.And(TableInfo.ChatId.Like(S.Parameter("%"+_chatId)));
                            break;
                        case ZenreTix.Data.StringSearchType.Contains:
                            innerRestriction = innerRestriction.And(TableInfo.ChatId.Like(S.Parameter("%"+_chatId+"%")));
                            break;
                        default:
                            innerRestriction = innerRestriction.And(TableInfo.ChatId.Like(S.Parameter(_chatId)));
                            break;
                    }
                    // Same exact-or-range choice as IdxTimestamp, here joined onto the key and
                    // chat conditions with And.
                    if (_timestampSearchType == ZenreTix.Util.DateTimeSearchType.Exact)
                    {
                        innerRestriction = innerRestriction.And(TableInfo.Timestamp.Equal(S.Parameter(_timestamp)));
                    }
                    else
                    {
                        innerRestriction = innerRestriction.And(TableInfo.Timestamp.Between(S.Parameter(ZenreTix.Util.DateTimeUtil.GetStartTime(_timestamp, _timestampSearchType)),S.Parameter(ZenreTix.Util.DateTimeUtil.GetEndTime(_timestamp, _timestampSearchType))));
                    }
                    return innerRestriction;
                }
            }
        }
        /// <summary>
        /// Query whose restriction and ordering the caller builds by hand; UpdateRow is empty, so
        /// rows made by AddNew under it get no values from the search.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AiChatTurnRows.AiChatTurnRowsIdx
        {
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;
            public CustomSearch() : base()
            {
                // Created here because OrderBy has no setter, so callers add sort terms to this
                // object instead of replacing it.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }
            public override void UpdateRow(TableRowBase row)
            {
            }
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // Stays null until Restriction is set or one of the combine methods is called.
                    return _restriction;
                }
            }
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction;}
                set { _restriction = value;}
            }
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy;}
            }
            /// <summary>
            /// The first call on an empty search just stores the argument; later calls wrap the
            /// existing one, so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) yields
            /// a.Or(b).And(c), joined in call order.
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Same as RestrictionAnd but joins with Or; on an empty search the argument becomes
            /// the whole restriction.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        /// <summary>
        /// Thin async wrapper that runs a caller-built search and passes the cancellation token
        /// through.
        /// </summary>
        public static async System.Threading.Tasks.Task<AiChatTurnRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToAiChatTurnRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Each GetFromIdx helper uses the shortest constructor, so searches are Exact on time and
        /// use the default chat search type.
        /// </summary>
        public static async System.Threading.Tasks.Task<AiChatTurnRows> GetFromIdxAssociateIdAsync(int associateId, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            var idx = new IdxAssociateId(associateId);
            return await idx.ToAiChatTurnRowsAsync(cancellationToken);
        }
        public static async System.Threading.Tasks.Task<AiChatTurnRows> GetFromIdxTimestampAsync(System.DateTime timestamp, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            var idx = new IdxTimestamp(timestamp);
            return await idx.ToAiChatTurnRowsAsync(cancellationToken);
        }
        public static async System.Threading.Tasks.Task<AiChatTurnRows> GetFromIdxAssociateIdChatIdAsync(int associateId, string chatId, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            var idx = new IdxAssociateIdChatId(associateId, chatId);
            return await idx.ToAiChatTurnRowsAsync(cancellationToken);
        }
        public static async System.Threading.Tasks.Task<AiChatTurnRows> GetFromIdxAssociateIdChatIdTimestampAsync(int associateId, string chatId, System.DateTime timestamp, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            var idx = new IdxAssociateIdChatIdTimestamp(associateId, chatId, timestamp);
            return await idx.ToAiChatTurnRowsAsync(cancellationToken);
        }
        /// <summary>
        /// Reads records until ReadAsync returns false, turning each into a row with
        /// AiChatTurnRow.GetFromReader; an empty reader gives an empty collection. The reader is
        /// not closed or disposed here.
        /// </summary>
        public static async System.Threading.Tasks.Task<AiChatTurnRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.AiChatTurnTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(CancellationToken))
        {
            var rows = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                var row = AiChatTurnRow.GetFromReader(reader, tableInfo);
                rows.Add(row);
            }
            return rows;
        }
        /// <summary>
        /// Passes the position straight to the inner list and casts the stored item back to
        /// AiChatTurnRow.
        /// </summary>
        public AiChatTurnRow this[int index]
        {
            get { return (AiChatTurnRow)_innerList[index]; }
        }
        /// <summary>
        /// Typed wrapper that returns whatever int the base Add returns.
        /// </summary>
        public int Add(AiChatTurnRow row)
        {
            return base.Add(row);
        }
        /// <summary>
        /// Adds each row in sequence order and returns this collection so calls can be chained; a
        /// null sequence throws NullReferenceException from the foreach.
        /// </summary>
        public AiChatTurnRows AddRange(IEnumerable<AiChatTurnRow> rows)
        {
            foreach (var row in rows)
                Add(row);
            return this;
        }
        /// <summary>
        /// Goes through CreateChild, so the new row has the index's exact-match values before it is
        /// appended.
        /// </summary>
        public AiChatTurnRow AddNew()
        {
            var row = (AiChatTurnRow)CreateChild();
            Add(row);
            return row;
        }
        public void Remove(AiChatTurnRow row)
        {
            base.Remove(row);
        }
        protected override TableRowBase CreateChild()
        {
            // Built through the factory like the collection itself, and cast to AiChatTurnRow.
            var row = (AiChatTurnRow)ZenreTix.Factory.ClassFactory.Create(typeof(AiChatTurnRow));
            if (_idx != null)
            {
                // The row's sentries are removed before UpdateRow and added back after it, so the
                // key values are assigned while the row holds none of them.
                ZenreTix.CRM.Security.SentryCollection sentries = this.RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }
        public AiChatTurnRow[] ToArray()
        {
            // Returns a typed array of the current rows.
            return (AiChatTurnRow[]) _innerList.ToArray(typeof(AiChatTurnRow));
        }
        /// <summary>
        /// Summarizes the count and up to five rows; for 7 rows that is "7 :", then five rows on
        /// their own lines, then a final "..." line.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }
    }
}
