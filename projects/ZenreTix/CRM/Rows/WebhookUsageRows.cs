using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;

using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Provides access to the WebhookUsage table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class WebhookUsageRows: TableRowsBase
    {
        internal WebhookUsageRows(WebhookUsageRow.WebhookUsageRowIdxBase idx): base(idx)
        {
        }

        /// <summary>
        /// The action runs once per row in list order; changing the collection inside it can break
        /// the enumeration.
        /// </summary>
        public void ForEach(Action<WebhookUsageRow> whatToDo)
        {
            foreach (WebhookUsageRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        /// <summary>
        /// Returns the first row in list order that matches, or null when none does or the
        /// collection is empty.
        /// </summary>
        public WebhookUsageRow Find(Predicate<WebhookUsageRow> condition)
        {
            foreach (WebhookUsageRow row in _innerList)
            {
                if (condition(row))
                {
                    return row;
                }
            }
            return null;
        }

        /// <summary>
        /// The result is a new collection made through the class factory, but it holds the same row
        /// objects, not copies.
        /// </summary>
        public WebhookUsageRows FindAll(Predicate<WebhookUsageRow> condition)
        {
            WebhookUsageRows all = CreateNew();
            
            foreach (WebhookUsageRow row in _innerList)
            {
                if (condition(row))
                {
                    all.Add(row);
                }
            }
            
            return all;
        }

        public static WebhookUsageRows CreateNew()
        {
            // Creation goes through the class factory so that a registered subtype can be
            // returned; the cast fails if the factory yields anything else.
            return (WebhookUsageRows)ClassFactory.Create(typeof(WebhookUsageRows));
        }

        /// <summary>
        /// Performs the provided <paramref name="query"/> and returns the complete search results.
        /// </summary>
        /// <param name="query"> The search to execute. </param>
        /// <param name="cancellationToken"> Used to cancel the operation. </param>
        /// <returns>
        /// An instance of the <see cref="WebhookUsageRows"/> class holding the results of the provided <paramref name="query"/>.
        /// </returns>
        public static async Task<WebhookUsageRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToWebhookUsageRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads all remaining rows of the provided reader and returns them
        /// as a new WebhookUsageRows collection.
        /// </summary>
        /// <param name="reader">
        /// The reader to read the rows from.
        /// </param>
        /// <param name="tableInfo"></param>
        /// <returns>
        /// A new collection with one WebhookUsageRow per row read.
        /// </returns>
        public static async Task<WebhookUsageRows> GetFromReaderAsync(SoDataReader reader, WebhookUsageTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            // The reader is read from its current position to the end; rows already consumed are
            // not included, and an exhausted reader gives an empty collection.
            WebhookUsageRows result = CreateNew();

            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(WebhookUsageRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        public WebhookUsageRow this[int index]
        {
            get
            {
                // Throws when the index is out of range, and the cast assumes only WebhookUsageRow
                // items were added.
                return (WebhookUsageRow)(_innerList[index]);
            }
        }

        public new int Add(WebhookUsageRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns this collection so calls can be chained; the rows are added in enumeration
        /// order.
        /// </summary>
        public WebhookUsageRows AddRange(IEnumerable<WebhookUsageRow> rows)
        {
            foreach (var row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Create a new empty WebhookUsageRow instance, adds it to the collection an returns it.
        /// </summary>
        /// <returns>The new, not yet persisted row.</returns>
        public WebhookUsageRow AddNew()
        {
            // The new row comes from CreateChild, so it picks up the index values when this
            // collection has one.
            WebhookUsageRow row = (WebhookUsageRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(WebhookUsageRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            WebhookUsageRow child = (WebhookUsageRow)ClassFactory.Create(typeof(WebhookUsageRow));
            // Sentries are detached before the index writes into the new row and reattached
            // afterwards, so copying the index values is not subject to the row's sentry checks.
            // Collections without an index return a bare row.
            if (_idx != null)
            {
                SentryCollection rowSC = RemoveSentriesFrom(child);
                _idx.UpdateRow(child);
                child.Sentries.Add(rowSC);
            }
            return child;
        }

        public WebhookUsageRow[] ToArray()
        {
            // The typed array is a new array, but its elements are the same row objects.
            return (WebhookUsageRow[])_innerList.ToArray(typeof(WebhookUsageRow));
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are printed; for twelve rows the output is the count, five rows
            // and a trailing ellipsis line.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if (Count > 5)
            {
                sb.AppendFormat("{0}...", Environment.NewLine);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Should be ignored.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class WebhookUsageRowsIdx : WebhookUsageRow.WebhookUsageRowIdxBase
        {
            /// <summary>
            /// Provided here to ensure this type cannot be instantiated outside
            /// the scope of this parent type.
            /// </summary>
            protected WebhookUsageRowsIdx() { }
        }

        /// <summary>
        /// Used when constructing a restrictive search of the WebhookUsage table.
        /// The input for this class is the <see cref="WebhookUsageRow"/> generated
        /// from the WebhookUsage table and will reflect properties exposed by this
        /// generated class.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : WebhookUsageRows.WebhookUsageRowsIdx
        {
            /// <summary>
            /// Stays null until a restriction is set or combined, which leaves the search without a
            /// restriction.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Creates a new instance of the <see cref="CustomSearch"/> class when constructing
            /// a search for the WebhookUsage database table.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Ignored...
            /// </summary>
            /// <param name="row"></param>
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
            /// Restrict the result by adding more AND clauses to this criteria
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is taken as given; later ones are combined with the
                // existing restriction, so the order of calls sets the grouping.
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
            /// Restrict the result by adding more OR clauses to this criteria
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // As with AND, the first call only stores the restriction. Mixing AND and OR calls
                // nests each new clause around everything combined so far, so A AND B OR C becomes
                // (A AND B) OR C.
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
    }
}
