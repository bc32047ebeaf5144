/*
 * Holds a list of quote version rows and the index classes that describe how such lists are
 * fetched. Each index class supplies a SQL restriction for loading matching rows. It also supplies
 * an UpdateRow hook that writes its key values onto rows created through AddNew, so a new row
 * matches the collection's index. The static GetFrom methods build an index and pass it to
 * ToQuoteVersionRowsAsync, while GetFromReaderAsync fills a collection straight from an open
 * reader. Storage is the base class's _innerList, and the typed members here cast to and from
 * QuoteVersionRow.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using ZenreTix.Factory;
using ZenreTix.Collections;
using ZenreTix.ContextData;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Base;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using Zomp.SyncMethodGenerator;
using System.Threading;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public partial class QuoteVersionRows : TableRowsBase
    {
        /// <summary>
        /// Creation only allowed through CreateNew
        /// </summary>
        internal QuoteVersionRows(QuoteVersionRow.QuoteVersionRowIdxBase idx) : base(idx) {}

        /// <summary>
        /// Runs the action on each row in list order.
        /// </summary>
        public void ForEach(Action<QuoteVersionRow> whatToDo)
        {
            foreach(QuoteVersionRow p in _innerList)
            {
                whatToDo(p);

            }
        }

        /// <summary>
        /// Returns the first row in list order for which condition holds. Returns null when no row
        /// matches or the collection is empty.
        /// </summary>
        public QuoteVersionRow Find(Predicate<QuoteVersionRow> condition)
        {
            foreach(QuoteVersionRow p in _innerList)
            {
                if(condition(p))
                    return p;
            }
            return null;
        }

        /// <summary>
        /// The result is a new collection from CreateNew holding the same row objects, not copies,
        /// so edits made through either collection change the same rows. When nothing matches, the
        /// result is empty rather than null.
        /// </summary>
        public QuoteVersionRows FindAll(Predicate<QuoteVersionRow> condition)
        {
            QuoteVersionRows result = CreateNew();
            foreach(QuoteVersionRow p in _innerList)
            {
                if(condition(p))
                {
                    result.Add(p);
                }
            }
            return result;
        }

        /// <summary>
        /// Creates the collection through ClassFactory; code outside the assembly cannot call the
        /// internal constructor.
        /// </summary>
        public static QuoteVersionRows CreateNew()
        {
            return (QuoteVersionRows)ClassFactory.Create(typeof(QuoteVersionRows));
        }

        #region idx classes

        [ExcludeFromCodeCoverage]
        public abstract class QuoteVersionRowsIdx : QuoteVersionRow.QuoteVersionRowIdxBase
        {
            protected QuoteVersionRowsIdx() {}
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxERPQuoteVersionKey : QuoteVersionRowsIdx
        {
            private string _eRPQuoteVersionKey;
            /// <summary>
            /// Left unset by the one-argument constructor, so it holds default(StringSearchType).
            /// Any value the switch below does not list takes the exact-match branch.
            /// </summary>
            private StringSearchType _eRPQuoteVersionKeySearchType;

            public IdxERPQuoteVersionKey(string eRPQuoteVersionKey)
            {
                _eRPQuoteVersionKey = eRPQuoteVersionKey;
            }

            public IdxERPQuoteVersionKey(string eRPQuoteVersionKey, StringSearchType eRPQuoteVersionKeySearchType)
            {
                _eRPQuoteVersionKey = eRPQuoteVersionKey;
                _eRPQuoteVersionKeySearchType = eRPQuoteVersionKeySearchType;
            }

            /// <summary>
            /// Changing the key notifies the base index. The search type has no setter, so it stays
            /// as constructed.
            /// </summary>
            public string ERPQuoteVersionKey
            {
                get
                {
                    return _eRPQuoteVersionKey;
                }
                set
                {
                    _eRPQuoteVersionKey = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Only an exact search writes the key into a new row, because for the pattern searches
            /// the stored string is a fragment, not a full key value.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                QuoteVersionRow row = (QuoteVersionRow)baseRow;
                if (_eRPQuoteVersionKeySearchType == StringSearchType.Exact)
                {
                        row.ERPQuoteVersionKey = _eRPQuoteVersionKey;
                }
            }

            /// <summary>
            /// Turns the search type into a LIKE pattern by adding % wildcards. For key Q1,
            /// BeginsWith gives Q1%, EndsWith gives %Q1 and Contains gives %Q1%. The pattern goes
            /// in as a parameter, not into the SQL text.
            /// </summary>
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    ZenreTix.Data.SQL.Restriction result = null;
                    switch(_eRPQuoteVersionKeySearchType)
                    {
                        case StringSearchType.BeginsWith:
                            result = TableInfo.ERPQuoteVersionKey.Like(S.Parameter(_eRPQuoteVersionKey + "%"));
                            break;
                        case StringSearchType.EndsWith:
                            result = TableInfo.ERPQuoteVersionKey.Like(S.Parameter("%" + _eRPQuoteVersionKey));
                            break;
                        case StringSearchType.Contains:
                            result = TableInfo.ERPQuoteVersionKey.Like(S.Parameter("%" + _eRPQuoteVersionKey +"%"));
                            break;
                        case StringSearchType.Exact:
                        default:
                            result = TableInfo.ERPQuoteVersionKey.Like(S.Parameter(_eRPQuoteVersionKey));
                            break;
                    }
                    return result;
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxQuoteId : QuoteVersionRowsIdx
        {
            private int _quoteId;

            public IdxQuoteId( int quoteId )
            {
                _quoteId = quoteId;
            }

            public int QuoteId
            {
                get
                {
                    return _quoteId;
                }
                set
                {
                    _quoteId = value;
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// A new row in a collection loaded by quote id is given that quote id, which ties it
            /// to the same quote.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                QuoteVersionRow row = (QuoteVersionRow)baseRow;
                    row.QuoteId = _quoteId;
            }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get {
                    return TableInfo.QuoteId.Equal( S.Parameter(_quoteId) );
                }
            }
        }

        /// <summary>
        /// Index whose restriction and sort order are built up by the caller instead of coming from
        /// a fixed key.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : QuoteVersionRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

           public CustomSearch()
            {
                // The OrderBy exists from the start and has no setter, so callers add sort terms
                // to this instance through the OrderBy property.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Writes nothing onto new rows, because an arbitrary restriction has no single key
            /// value to copy.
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
            /// Assigning here replaces whatever RestrictionAnd and RestrictionOr have combined so
            /// far.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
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

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call only stores the restriction, and each later call wraps the current
            /// one, so terms combine left to right. Example: RestrictionAnd(a), then
            /// RestrictionOr(b), then RestrictionAnd(c) gives a.Or(b).And(c).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Follows the same rule as RestrictionAnd but joins with Or, and it can be mixed
            /// freely with And calls.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
        #endregion

        #region async
        /// <summary>
        /// The attribute has the sync method generator emit a blocking twin that runs the same
        /// custom search.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteVersionRows> GetFromCustomSearchAsync(QuoteVersionRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToQuoteVersionRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Uses the one-argument index constructor, so the search type is the enum's default value.
        /// </summary>
        public static async Task<QuoteVersionRows> GetFromIdxERPQuoteVersionKeyAsync(string eRPQuoteVersionKey, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await new IdxERPQuoteVersionKey(eRPQuoteVersionKey).ToQuoteVersionRowsAsync(cancellationToken);
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<QuoteVersionRows> GetFromIdxQuoteIdAsync(int quoteId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await new IdxQuoteId(quoteId).ToQuoteVersionRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until ReadAsync reports no more rows and builds each row with
        /// QuoteVersionRow.GetFromReader. An empty or already exhausted reader gives an empty
        /// collection.
        /// </summary>
        public static async Task<QuoteVersionRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, QuoteVersionTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            var result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(QuoteVersionRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }
        #endregion

        public QuoteVersionRow this[int index]
        {
            get
            {
                return (QuoteVersionRow)_innerList[index];
            }
        }

        public int Add(QuoteVersionRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this so calls can be chained. The discard drops the position each base Add
        /// returns.
        /// </summary>
        public QuoteVersionRows AddRange(System.Collections.Generic.IEnumerable<QuoteVersionRow> rows)
        {
            foreach(var row in rows)
            {
                _ = base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Goes through CreateChild, so the row already carries the collection index's key values
        /// before it is added.
        /// </summary>
        public QuoteVersionRow AddNew()
        {
            QuoteVersionRow row = (QuoteVersionRow)this.CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(QuoteVersionRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Without an index the row is returned as the factory built it. With one, the sentries are
        /// taken off while the index writes its values and then added back.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            QuoteVersionRow row = (QuoteVersionRow)ClassFactory.Create(typeof(QuoteVersionRow));
            if (_idx != null) {
                var sentries = base.RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public QuoteVersionRow[] ToArray()
        {
            return (QuoteVersionRow[])_innerList.ToArray(typeof(QuoteVersionRow));
        }

        /// <summary>
        /// Prints the count followed by at most five rows. Example: with 7 rows the text is 7 :,
        /// then five row lines, then a line with ....
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for(int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if(Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }
    }
}
