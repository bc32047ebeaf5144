/*
 * Wraps a list of UDTempSmall rows with typed ways to iterate, search, add and remove them, and to
 * build the collection from a data reader or a CustomSearch query. The index passed at
 * construction is kept by the base class. CreateChild uses it to stamp key values into rows made
 * by AddNew. CustomSearch is an index with no key of its own. It holds a restriction and an
 * order-by that callers build up before loading, and it leaves new rows untouched.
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
    /// <summary>A collection of rows of the UDTempSmall table.</summary>
    [ExcludeFromCodeCoverage]
    public class UDTempSmallRows : TableRowsBase
    {
        /// <summary>
        /// The index decides which rows the collection stands for, and CreateChild later uses it to
        /// fill in key values on new rows.
        /// </summary>
        internal UDTempSmallRows(UDTempSmallRow.UDTempSmallRowIdxBase idx) : base(idx) { }

        /// <summary>Iterates through all elements in the list performing whatToDo on each item.</summary>
        public void ForEach(System.Action<UDTempSmallRow> whatToDo)
        {
            foreach (UDTempSmallRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>Finds first row matching condition, or null.</summary>
        public UDTempSmallRow Find(System.Predicate<UDTempSmallRow> condition)
        {
            // Returns the first match in list order; an empty collection or no match gives null.
            foreach (UDTempSmallRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>Finds all rows matching condition.</summary>
        public UDTempSmallRows FindAll(System.Predicate<UDTempSmallRow> condition)
        {
            // Matches go into a fresh collection from CreateNew, so they are not tied to this
            // collection's index.
            UDTempSmallRows foundRows = UDTempSmallRows.CreateNew();
            foreach (UDTempSmallRow row in _innerList)
                if (condition(row))
                    foundRows.Add(row);
            return foundRows;
        }

        /// <summary>Creates new instance of UDTempSmallRows.</summary>
        public static UDTempSmallRows CreateNew()
        {
            // Built through ClassFactory rather than the internal constructor, so no index is
            // supplied here.
            return (UDTempSmallRows)ClassFactory.Create(typeof(UDTempSmallRows));
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static async Task<UDTempSmallRows> GetFromCustomSearchAsync(UDTempSmallRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Both GetFromCustomSearch methods hand off to the query, which builds the collection
            // and loads it.
            return await query.ToUDTempSmallRowsAsync(cancellationToken);
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static UDTempSmallRows GetFromCustomSearch(UDTempSmallRows.CustomSearch query)
        {
            return query.ToUDTempSmallRows();
        }

        /// <summary>Reads the rows from a reader until it is exhausted.</summary>
        public static async Task<UDTempSmallRows> GetFromReaderAsync(SoDataReader reader, UDTempSmallTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = UDTempSmallRows.CreateNew();
            // Reads until ReadAsync returns false and does not close the reader, which must be
            // positioned before the first row.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(UDTempSmallRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// Hides the base indexer with a typed one; an out-of-range index throws from the inner
        /// list.
        /// </summary>
        public new UDTempSmallRow this[int index] => (UDTempSmallRow)_innerList[index];

        public int Add(UDTempSmallRow row)
        {
            return base.Add(row);
        }

        /// <summary>Adds all rows to this row collection.</summary>
        public UDTempSmallRows AddRange(System.Collections.Generic.IEnumerable<UDTempSmallRow> rows)
        {
            // Rows are added in enumeration order, and the collection itself is returned so calls
            // can be chained.
            foreach (UDTempSmallRow row in rows)
                base.Add(row);
            return this;
        }

        public UDTempSmallRow AddNew()
        {
            // Unlike Add, the row comes from CreateChild, so it already carries the index's key
            // values before it joins the list.
            UDTempSmallRow row = (UDTempSmallRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(UDTempSmallRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            UDTempSmallRow row = (UDTempSmallRow)ClassFactory.Create(typeof(UDTempSmallRow));
            // With no index, the row keeps the values the factory gave it.
            if (_idx != null)
            {
                // The index stamps its key onto the new row with the row's sentries detached.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                // The same sentries are reattached, so they do not see the key values written by
                // UpdateRow.
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public UDTempSmallRow[] ToArray()
        {
            // Copies the rows into a new typed array; later changes to the collection do not
            // change it.
            return (UDTempSmallRow[])_innerList.ToArray(typeof(UDTempSmallRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // With 8 rows this prints "8 :", then five row lines, then "...".
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
        }

        /// <summary>Base class for search criteria for UDTempSmallRows</summary>
        [ExcludeFromCodeCoverage]
        public abstract class UDTempSmallRowsIdx : UDTempSmallRow.UDTempSmallRowIdxBase
        {
        }

        /// <summary>Custom search criteria class for UDTempSmallRows</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : UDTempSmallRowsIdx
        {
            private Restriction _restriction;
            /// <summary>
            /// Created once and exposed only through a getter, so callers add orderings to this
            /// instance instead of replacing it.
            /// </summary>
            private readonly OrderBy _orderBy;

            public CustomSearch()
            {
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
                // Assigning replaces any condition built up by RestrictionAnd or RestrictionOr,
                // and null clears it.
                set => _restriction = value;
            }

            public OrderBy OrderBy => _orderBy;

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition is stored as it is, and later ones are joined from left to
                // right. So A, then Or B, then And C gives (A or B) and C.
                _restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                _restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
            }
        }
    }
}
