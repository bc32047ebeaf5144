/*
 * Holds an ordered list of ErpConfigurationRow objects that is built through the class factory and
 * filled from a data reader or a CustomSearch query. AddNew makes each new row through
 * CreateChild, which lets the collection's index stamp its key onto the row before the row joins
 * the list. While the index does this, the row's sentries are taken off and then put back. The
 * nested CustomSearch index holds a restriction and an order-by, which the base index reads
 * through overridden properties, and it leaves new rows unchanged. The lookup methods scan the
 * list in order.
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
    /// <summary>A collection of rows of the ErpConfiguration table.</summary>
    [ExcludeFromCodeCoverage]
    public class ErpConfigurationRows : TableRowsBase
    {
        internal ErpConfigurationRows(ErpConfigurationRow.ErpConfigurationRowIdxBase idx) : base(idx) { }

        /// <summary>Iterates through all elements in the list performing whatToDo on each item.</summary>
        public void ForEach(System.Action<ErpConfigurationRow> whatToDo)
        {
            foreach (ErpConfigurationRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>Finds first row matching condition, or null.</summary>
        public ErpConfigurationRow Find(System.Predicate<ErpConfigurationRow> condition)
        {
            // The scan runs in list order, so when several rows match, the earliest added one is
            // returned. An empty list returns null.
            foreach (ErpConfigurationRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>Finds all rows matching condition.</summary>
        public ErpConfigurationRows FindAll(System.Predicate<ErpConfigurationRow> condition)
        {
            // The matching rows are the same objects, not copies, placed in a new collection. When
            // nothing matches, the result is an empty collection, never null.
            ErpConfigurationRows foundRows = ErpConfigurationRows.CreateNew();
            foreach (ErpConfigurationRow row in _innerList)
                if (condition(row))
                    foundRows.Add(row);
            return foundRows;
        }

        /// <summary>Creates new instance of ErpConfigurationRows.</summary>
        public static ErpConfigurationRows CreateNew()
        {
            return (ErpConfigurationRows)ClassFactory.Create(typeof(ErpConfigurationRows));
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static async Task<ErpConfigurationRows> GetFromCustomSearchAsync(ErpConfigurationRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToErpConfigurationRowsAsync(cancellationToken);
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static ErpConfigurationRows GetFromCustomSearch(ErpConfigurationRows.CustomSearch query)
        {
            return query.ToErpConfigurationRows();
        }

        /// <summary>Reads the rows from a reader until it is exhausted.</summary>
        public static async Task<ErpConfigurationRows> GetFromReaderAsync(SoDataReader reader, ErpConfigurationTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = ErpConfigurationRows.CreateNew();
            // The loop runs until ReadAsync reports no more rows. The reader is left exhausted and
            // is not closed here.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ErpConfigurationRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// The base list entry is cast to the row type, so an index outside 0 to Count-1 throws
        /// from the underlying list.
        /// </summary>
        public new ErpConfigurationRow this[int index] => (ErpConfigurationRow)_innerList[index];

        public int Add(ErpConfigurationRow row)
        {
            return base.Add(row);
        }

        /// <summary>Adds all rows to this row collection.</summary>
        public ErpConfigurationRows AddRange(System.Collections.Generic.IEnumerable<ErpConfigurationRow> rows)
        {
            // Each row goes straight to base.Add. The method returns this so that calls can be
            // chained.
            foreach (ErpConfigurationRow row in rows)
                base.Add(row);
            return this;
        }

        public ErpConfigurationRow AddNew()
        {
            // The child is created first so that any key from the index is already set when the
            // row enters the list.
            ErpConfigurationRow row = (ErpConfigurationRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(ErpConfigurationRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            ErpConfigurationRow row = (ErpConfigurationRow)ClassFactory.Create(typeof(ErpConfigurationRow));
            if (_idx != null)
            {
                // The index stamps its key onto the new row with the row's sentries detached.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                // The detached sentries are added back, so the row ends up with the sentries it
                // had after creation.
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public ErpConfigurationRow[] ToArray()
        {
            // Returns a typed copy of the list in list order.
            return (ErpConfigurationRow[])_innerList.ToArray(typeof(ErpConfigurationRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // For example, when Count is 7 the output is "7 :", then five rows each on its own
            // line, then a final line "...".
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
        }

        /// <summary>Base class for search criteria for ErpConfigurationRows</summary>
        [ExcludeFromCodeCoverage]
        public abstract class ErpConfigurationRowsIdx : ErpConfigurationRow.ErpConfigurationRowIdxBase
        {
        }

        /// <summary>Custom search criteria class for ErpConfigurationRows</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ErpConfigurationRowsIdx
        {
            private Restriction _restriction;
            private readonly OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by is created once and has no setter, so callers change the ordering
                // by editing this object rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>A custom search has no single key, so new rows created through it keep their defaults.</summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction => _restriction;

            protected override OrderBy InnerOrderBy => _orderBy;

            public Restriction Restriction
            {
                get => _restriction;
                // Assigning here discards anything built up through RestrictionAnd or
                // RestrictionOr.
                set => _restriction = value;
            }

            public OrderBy OrderBy => _orderBy;

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call only stores rightHandSide. Later calls combine it with the
                // existing restriction, so A then B gives A.And(B).
                _restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Calls combine from left to right, so RestrictionAnd(A), RestrictionOr(B),
                // RestrictionAnd(C) gives A.Or(B), then that result And C.
                _restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
            }
        }
    }
}
