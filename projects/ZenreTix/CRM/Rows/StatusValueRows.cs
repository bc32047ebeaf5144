/*
 * Holds an in-memory list of StatusValue rows and loads it from the database through nested query
 * objects. IdxStatusDefId selects rows by StatusDefId, and CustomSearch selects by a restriction
 * and order that the caller builds. The static GetFrom methods pass a query to its
 * ToStatusValueRows conversion, while GetFromReaderAsync builds rows straight from an open reader.
 * A collection built with a query keeps it as _idx, and AddNew goes through CreateChild so the
 * query can write its key onto each new row.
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
    /// <summary>A collection of rows of the StatusValue table.</summary>
    [ExcludeFromCodeCoverage]
    public partial class StatusValueRows : TableRowsBase
    {
        internal StatusValueRows(StatusValueRow.StatusValueRowIdxBase idx) : base(idx) { }

        /// <summary>Iterates through all elements in the list performing whatToDo on each item.</summary>
        public void ForEach(System.Action<StatusValueRow> whatToDo)
        {
            // Calls the action once per row, in list order; for an empty collection it is never
            // called.
            foreach (StatusValueRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>Finds first row matching condition, or null.</summary>
        public StatusValueRow Find(System.Predicate<StatusValueRow> condition)
        {
            // Stops at the first row for which the condition returns true, so later rows are not
            // tested; an empty list yields null.
            foreach (StatusValueRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>Finds all rows matching condition.</summary>
        public StatusValueRows FindAll(System.Predicate<StatusValueRow> condition)
        {
            // The result is a separate collection made through the factory, but it holds the same
            // row objects, so edits made through either collection reach the same rows.
            StatusValueRows foundRows = StatusValueRows.CreateNew();
            foreach (StatusValueRow row in _innerList)
                if (condition(row))
                    foundRows.Add(row);
            return foundRows;
        }

        /// <summary>Creates new instance of StatusValueRows.</summary>
        public static StatusValueRows CreateNew()
        {
            // ClassFactory.Create decides which object is built; the cast requires it to be a
            // StatusValueRows.
            return (StatusValueRows)ClassFactory.Create(typeof(StatusValueRows));
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<StatusValueRows> GetFromCustomSearchAsync(StatusValueRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // All selection and loading is done by the query object; this wrapper only awaits it.
            return await query.ToStatusValueRowsAsync(cancellationToken);
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static StatusValueRows GetFromCustomSearch(StatusValueRows.CustomSearch query)
        {
            return query.ToStatusValueRows();
        }

        /// <summary>Loads the rows of a IdxStatusDefId query.</summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<StatusValueRows> GetFromIdxStatusDefIdAsync(int statusDefId, CancellationToken cancellationToken = default)
        {
            // A fresh IdxStatusDefId is built on each call, so loading with 12 runs a query
            // restricted to StatusDefId = 12.
            return await new StatusValueRows.IdxStatusDefId(statusDefId).ToStatusValueRowsAsync(cancellationToken);
        }

        /// <summary>Loads the rows of a IdxStatusDefId query.</summary>
        public static StatusValueRows GetFromIdxStatusDefId(int statusDefId)
        {
            return new StatusValueRows.IdxStatusDefId(statusDefId).ToStatusValueRows();
        }

        /// <summary>Reads the rows from a reader until it is exhausted.</summary>
        public static async Task<StatusValueRows> GetFromReaderAsync(SoDataReader reader, StatusValueTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = StatusValueRows.CreateNew();
            // Each successful ReadAsync moves to one row, which GetFromReader turns into a row
            // object; a reader with no rows gives an empty collection, and the reader is not
            // closed here.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(StatusValueRow.GetFromReader(reader, tableInfo));
            return result;
        }

        public new StatusValueRow this[int index] => (StatusValueRow)_innerList[index];

        public int Add(StatusValueRow row)
        {
            return base.Add(row);
        }

        /// <summary>Adds all rows to this row collection.</summary>
        public StatusValueRows AddRange(System.Collections.Generic.IEnumerable<StatusValueRow> rows)
        {
            // Goes straight to base.Add in the order given; a null sequence fails at the loop, and
            // returning this allows chained calls.
            foreach (StatusValueRow row in rows)
                base.Add(row);
            return this;
        }

        public StatusValueRow AddNew()
        {
            // The row comes from CreateChild rather than the factory alone, so a collection bound
            // to an IdxStatusDefId query for 12 hands back a row whose StatusDefId is already 12.
            StatusValueRow row = (StatusValueRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(StatusValueRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            StatusValueRow row = (StatusValueRow)ClassFactory.Create(typeof(StatusValueRow));
            if (_idx != null)
            {
                // The index stamps its key onto the new row with the row's sentries detached.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                // The sentries are put back only after the key is written, so the row leaves with
                // the same sentries it was created with.
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public StatusValueRow[] ToArray()
        {
            // Copies the row references into a typed array in list order; later adds or removes on
            // the collection do not change the array.
            return (StatusValueRow[])_innerList.ToArray(typeof(StatusValueRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Lists at most five rows after the count; for example, 7 rows print '7 :', five row
            // lines, and then a line with '...'.
            for (int i = 0; i < System.Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
        }

        /// <summary>Base class for search criteria for StatusValueRows</summary>
        [ExcludeFromCodeCoverage]
        public abstract class StatusValueRowsIdx : StatusValueRow.StatusValueRowIdxBase
        {
        }

        /// <summary>Search criteria class for StatusValueRows on StatusDefId</summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxStatusDefId : StatusValueRowsIdx
        {
            private readonly int _statusDefId;

            public IdxStatusDefId(int statusDefId)
            {
                _statusDefId = statusDefId;
            }

            /// <summary>
            /// Called from CreateChild, so every row added through AddNew on a collection bound to
            /// this query carries its StatusDefId.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((StatusValueRow)baseRow).StatusDefId = _statusDefId;
            }

            /// <summary>
            /// Matches rows whose StatusDefId equals the stored value, which is passed as a
            /// parameter.
            /// </summary>
            protected override Restriction InnerRestriction => TableInfo.StatusDefId.Equal(S.Parameter(_statusDefId));
        }

        /// <summary>Custom search criteria class for StatusValueRows</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : StatusValueRowsIdx
        {
            private Restriction _restriction;
            private readonly OrderBy _orderBy;

            public CustomSearch()
            {
                // The order object is made once and exposed by OrderBy, so changes made through
                // that property are the ones InnerOrderBy gives the query.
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
                set => _restriction = value;
            }

            public OrderBy OrderBy => _orderBy;

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first clause is stored as is, and later ones wrap it; for example,
                // RestrictionAnd(a) followed by RestrictionAnd(b) leaves a.And(b).
                _restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Combines with whatever is already stored, so RestrictionAnd(a) followed by
                // RestrictionOr(b) gives a.Or(b).
                _restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
            }
        }
    }
}
