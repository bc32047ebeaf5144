using System;
using System.Text;
using System.Collections;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.Util;
using System.Threading;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a collection of CreditedRow
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CreditedRows : TableRowsBase
    {
        internal CreditedRows(CreditedRow.CreditedRowIdxBase idx) : base(idx)
        {
        }

        public void ForEach(Action<CreditedRow> whatToDo)
        {
            foreach (CreditedRow row in _innerList)
            {
                whatToDo(row);
            }
        }

        public CreditedRow Find(Predicate<CreditedRow> condition)
        {
            foreach (CreditedRow row in _innerList)
            {
                if (condition(row))
                    return row;
            }
            // Null means no row matched; only the first match is returned.
            return null;
        }

        public CreditedRows FindAll(Predicate<CreditedRow> condition)
        {
            // The result is a new collection built through the factory; the matched rows
            // themselves are shared with this collection, not copied.
            CreditedRows rows = CreateNew();
            foreach (CreditedRow row in _innerList)
            {
                if (condition(row))
                    rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// Creates a new instance of  the CreditedRows class. 
        /// </summary>
        public static CreditedRows CreateNew()
        {
            // Instances come through the class factory so a registered subtype can be substituted;
            // the cast fails if the registered type is not a CreditedRows.
            return (CreditedRows)ClassFactory.Create(typeof(CreditedRows));
        }

        /// <summary>
        /// Gets all the instances of CreditedRows that match the 
        /// given search restriction.
        /// </summary>
        public static async Task<CreditedRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToCreditedRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads all the CreditedRow instances from the given reader.
        /// </summary>
        public static async Task<CreditedRows> GetFromReaderAsync(SoDataReader reader, Data.CreditedTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            CreditedRows result = CreateNew();
            // Reads until the reader is exhausted; an empty result gives an empty collection
            // rather than null.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(CreditedRow.GetFromReader(reader, tableInfo));
            }
            return result;
        }

        /// <summary>
        /// Index property for CreditedRow
        /// </summary>
        public new CreditedRow this[int index] { get { return (CreditedRow)_innerList[index]; } }

        /// <summary>
        /// Adds a CreditedRow to the collection.
        /// </summary>
        /// <param name="row">The CreditedRow to add to the collection.</param>
        /// <returns>The index of the new element</returns>
        public new int Add(CreditedRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Adds a collection of CreditedRows to the collection.
        /// </summary>
        /// <param name="rows">The collection of CreditedRows to add to the collection.</param>
        /// <returns>This CreditedRows So you can chain this function.</returns>
        public CreditedRows AddRange(System.Collections.Generic.IEnumerable<CreditedRow> rows)
        {
            foreach (CreditedRow row in rows)
            {
                // Each row is appended through the base Add, in the order the sequence yields
                // them.
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Creates a new child CreditedRow and adds it to the collection.
        /// </summary>
        /// <returns>The new child instance of CreditedRow.</returns>
        public CreditedRow AddNew()
        {
            // The child is created with the index values applied, then added to the list.
            CreditedRow row = (CreditedRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes a CreditedRow from this collection. 
        /// </summary>
        /// <param name="row">The CreditedRow to remove.</param>
        public void Remove(CreditedRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            CreditedRow r = (CreditedRow)ClassFactory.Create(typeof(CreditedRow));
            // Without an index the child is returned exactly as the factory created it.
            if (_idx != null)
            {
                // Sentries are taken off before the index fills in the row's values and put back
                // afterwards, so the index update is not subject to them.
                Security.SentryCollection savedSCollection = RemoveSentriesFrom(r);
                _idx.UpdateRow(r);
                r.Sentries.Add(savedSCollection);
            }
            return r;
        }
 
        /// <summary>
        /// Convenient method that converts the collection into an array.
        /// </summary>
        /// <returns>The collection as an array.</returns>
        public CreditedRow[] ToArray()
        {
            return (CreditedRow[])_innerList.ToArray(typeof(CreditedRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are listed after the count, followed by an ellipsis when more
            // exist; for 8 rows the text is the count, five rows and then "...".
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        [ExcludeFromCodeCoverage]
        public abstract class CreditedRowsIdx : CreditedRow.CreditedRowIdxBase
        {
        }

        /// <summary>
        /// Custom select against the dbo.Credited table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CreditedRows.CreditedRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by exists from construction so callers can add to it without a null
                // check.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no key values to copy into new rows, so this does nothing.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
            public OrderBy OrderBy { get { return _orderBy; } }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction becomes the whole condition; later ones are combined onto
                // it with And.
                _restriction = (_restriction == null) ? rightHandSide : _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // The first restriction becomes the whole condition; later ones are combined onto
                // it with Or, which is grouped with whatever was built before.
                _restriction = (_restriction == null) ? rightHandSide : _restriction.Or(rightHandSide);
            }
        }
    }
}
