using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>A collection of rows of the DocDocument table.</summary>
    [ExcludeFromCodeCoverage]
    public class DocDocumentRows : TableRowsBase
    {
        internal DocDocumentRows(DocDocumentRow.DocDocumentRowIdxBase idx) : base(idx) { }

        /// <summary>Iterates through all elements in the list performing whatToDo on each item.</summary>
        public void ForEach(System.Action<DocDocumentRow> whatToDo)
        {
            foreach (DocDocumentRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>Finds first row matching condition, or null.</summary>
        public DocDocumentRow Find(System.Predicate<DocDocumentRow> condition)
        {
            foreach (DocDocumentRow row in _innerList)
                if (condition(row))
                    return row;
            // Reached when no row matches, including on an empty list.
            return null;
        }

        /// <summary>Finds all rows matching condition.</summary>
        public DocDocumentRows FindAll(System.Predicate<DocDocumentRow> condition)
        {
            // When nothing matches, the caller gets the empty collection from CreateNew, not null.
            DocDocumentRows foundRows = DocDocumentRows.CreateNew();
            foreach (DocDocumentRow row in _innerList)
                if (condition(row))
                    foundRows.Add(row);
            return foundRows;
        }

        /// <summary>Creates new instance of DocDocumentRows.</summary>
        public static DocDocumentRows CreateNew()
        {
            return (DocDocumentRows)ClassFactory.Create(typeof(DocDocumentRows));
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static async Task<DocDocumentRows> GetFromCustomSearchAsync(DocDocumentRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToDocDocumentRowsAsync(cancellationToken);
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static DocDocumentRows GetFromCustomSearch(DocDocumentRows.CustomSearch query)
        {
            return query.ToDocDocumentRows();
        }

        /// <summary>Reads the rows from a reader until it is exhausted.</summary>
        public static async Task<DocDocumentRows> GetFromReaderAsync(SoDataReader reader, DocDocumentTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = DocDocumentRows.CreateNew();
            // Rows are appended in reader order until ReadAsync returns false. The token is
            // checked only at each read, and each row is built synchronously from the current
            // record.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(DocDocumentRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// Hides the base indexer so callers get a typed row. An out-of-range index fails in the
        /// inner list.
        /// </summary>
        public new DocDocumentRow this[int index] => (DocDocumentRow)_innerList[index];

        public int Add(DocDocumentRow row)
        {
            return base.Add(row);
        }

        /// <summary>Adds all rows to this row collection.</summary>
        public DocDocumentRows AddRange(System.Collections.Generic.IEnumerable<DocDocumentRow> rows)
        {
            // A null sequence throws NullReferenceException in the foreach. Returning this lets
            // calls be chained.
            foreach (DocDocumentRow row in rows)
                base.Add(row);
            return this;
        }

        public DocDocumentRow AddNew()
        {
            // CreateChild fills any index key before Add, so the caller gets a row that is already
            // in the list and already keyed.
            DocDocumentRow row = (DocDocumentRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(DocDocumentRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            DocDocumentRow row = (DocDocumentRow)ClassFactory.Create(typeof(DocDocumentRow));
            // Without an index the row keeps whatever the factory gave it.
            if (_idx != null)
            {
                // The index stamps its key onto the new row with the row's sentries detached.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public DocDocumentRow[] ToArray()
        {
            // Keeps list order. The typed array can be used without casting each element.
            return (DocDocumentRow[])_innerList.ToArray(typeof(DocDocumentRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // With 7 rows this prints "7 :", then the first five rows on their own lines, then
            // "..." on the last line.
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
        }

        /// <summary>Base class for search criteria for DocDocumentRows</summary>
        [ExcludeFromCodeCoverage]
        public abstract class DocDocumentRowsIdx : DocDocumentRow.DocDocumentRowIdxBase
        {
        }

        /// <summary>Custom search criteria class for DocDocumentRows</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : DocDocumentRowsIdx
        {
            private Restriction _restriction;
            private readonly OrderBy _orderBy;

            public CustomSearch()
            {
                // The order starts empty instead of null, so callers can add sort fields at once.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>A custom search has no single key, so new rows created through it keep their defaults.</summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Stays null until Restriction is set or combined.
            /// </summary>
            protected override Restriction InnerRestriction => _restriction;

            protected override OrderBy InnerOrderBy => _orderBy;

            public Restriction Restriction
            {
                get => _restriction;
                // Setting replaces anything built by RestrictionAnd or RestrictionOr. Setting null
                // makes the next combine start afresh.
                set => _restriction = value;
            }

            public OrderBy OrderBy => _orderBy;

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is used as is, and later ones wrap what is there. For
                // example, A, then B with Or, then C with And gives (A or B) and C.
                _restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                _restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
            }
        }
    }
}
