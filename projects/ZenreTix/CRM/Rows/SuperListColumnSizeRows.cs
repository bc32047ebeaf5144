/*
 * Keeps an in-memory list of SuperListColumnSize rows and fills it either from a CustomSearch
 * query, whose restriction and order the caller assembles, or directly from an open reader. Rows
 * live in the base list _innerList and come back typed through the indexer, ToArray, Find and
 * FindAll. When the collection holds a query as _idx, AddNew passes new rows through CreateChild.
 * CustomSearch.UpdateRow writes nothing, so rows created that way keep their defaults.
 */
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>A collection of rows of the SuperListColumnSize table.</summary>
    [ExcludeFromCodeCoverage]
    public partial class SuperListColumnSizeRows : TableRowsBase
    {
        internal SuperListColumnSizeRows(SuperListColumnSizeRow.SuperListColumnSizeRowIdxBase idx) : base(idx) { }

        /// <summary>Iterates through all elements in the list performing whatToDo on each item.</summary>
        public void ForEach(System.Action<SuperListColumnSizeRow> whatToDo)
        {
            // Runs the action once per row in list order; nothing runs for an empty list.
            foreach (SuperListColumnSizeRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>Finds first row matching condition, or null.</summary>
        public SuperListColumnSizeRow Find(System.Predicate<SuperListColumnSizeRow> condition)
        {
            // The first row whose condition returns true ends the search; with no match, or no
            // rows at all, the result is null.
            foreach (SuperListColumnSizeRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>Finds all rows matching condition.</summary>
        public SuperListColumnSizeRows FindAll(System.Predicate<SuperListColumnSizeRow> condition)
        {
            // Matches go into a new factory-made collection that shares the row objects with this
            // one rather than holding copies.
            SuperListColumnSizeRows foundRows = SuperListColumnSizeRows.CreateNew();
            foreach (SuperListColumnSizeRow row in _innerList)
                if (condition(row))
                    foundRows.Add(row);
            return foundRows;
        }

        /// <summary>Creates new instance of SuperListColumnSizeRows.</summary>
        public static SuperListColumnSizeRows CreateNew()
        {
            // The factory decides what object is built; the cast requires it to be a
            // SuperListColumnSizeRows.
            return (SuperListColumnSizeRows)ClassFactory.Create(typeof(SuperListColumnSizeRows));
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SuperListColumnSizeRows> GetFromCustomSearchAsync(SuperListColumnSizeRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // All selection and loading happens in the query's conversion; this method only awaits
            // it.
            return await query.ToSuperListColumnSizeRowsAsync(cancellationToken);
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static SuperListColumnSizeRows GetFromCustomSearch(SuperListColumnSizeRows.CustomSearch query)
        {
            return query.ToSuperListColumnSizeRows();
        }

        /// <summary>Reads the rows from a reader until it is exhausted.</summary>
        public static async Task<SuperListColumnSizeRows> GetFromReaderAsync(SoDataReader reader, SuperListColumnSizeTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = SuperListColumnSizeRows.CreateNew();
            // Loops until ReadAsync reports no more rows and turns each row into an object via
            // GetFromReader; no rows gives an empty collection, and the reader is not closed here.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(SuperListColumnSizeRow.GetFromReader(reader, tableInfo));
            return result;
        }

        public new SuperListColumnSizeRow this[int index] => (SuperListColumnSizeRow)_innerList[index];

        public int Add(SuperListColumnSizeRow row)
        {
            return base.Add(row);
        }

        /// <summary>Adds all rows to this row collection.</summary>
        public SuperListColumnSizeRows AddRange(System.Collections.Generic.IEnumerable<SuperListColumnSizeRow> rows)
        {
            // Adds through the base list in the order given; returning this lets calls be chained,
            // and a null sequence fails at the loop.
            foreach (SuperListColumnSizeRow row in rows)
                base.Add(row);
            return this;
        }

        public SuperListColumnSizeRow AddNew()
        {
            // The row is created via CreateChild, so a bound query gets its UpdateRow call before
            // the row joins the list.
            SuperListColumnSizeRow row = (SuperListColumnSizeRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(SuperListColumnSizeRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            SuperListColumnSizeRow row = (SuperListColumnSizeRow)ClassFactory.Create(typeof(SuperListColumnSizeRow));
            if (_idx != null)
            {
                // The index stamps its key onto the new row with the row's sentries detached.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                // The detached sentries are reattached once UpdateRow is done, so the row ends
                // with the sentries it started with.
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public SuperListColumnSizeRow[] ToArray()
        {
            // A typed snapshot of the rows in their current list order.
            return (SuperListColumnSizeRow[])_innerList.ToArray(typeof(SuperListColumnSizeRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are printed; for example, 8 rows give '8 :', five row lines, and a
            // final '...' line.
            for (int i = 0; i < System.Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
        }

        /// <summary>Base class for search criteria for SuperListColumnSizeRows</summary>
        [ExcludeFromCodeCoverage]
        public abstract class SuperListColumnSizeRowsIdx : SuperListColumnSizeRow.SuperListColumnSizeRowIdxBase
        {
        }

        /// <summary>Custom search criteria class for SuperListColumnSizeRows</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SuperListColumnSizeRowsIdx
        {
            private Restriction _restriction;
            private readonly OrderBy _orderBy;

            public CustomSearch()
            {
                // Created once; the OrderBy property returns this same instance, so sort terms set
                // through it reach InnerOrderBy.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>A custom search has no single key, so new rows created through it keep their defaults.</summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// Null until the caller supplies a restriction through the property or the combine
            /// methods.
            /// </summary>
            protected override Restriction InnerRestriction => _restriction;

            protected override OrderBy InnerOrderBy => _orderBy;

            public Restriction Restriction
            {
                get => _restriction;
                set => _restriction = value;
            }

            public OrderBy OrderBy => _orderBy;

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is taken as given, and later ones are joined; for example,
                // RestrictionAnd(a) then RestrictionAnd(b) leaves a.And(b).
                _restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // RestrictionAnd(a) followed by RestrictionOr(b) leaves a.Or(b); calling it with
                // nothing stored just stores b.
                _restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
            }
        }
    }
}
