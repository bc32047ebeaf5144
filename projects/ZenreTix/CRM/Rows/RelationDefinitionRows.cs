/*
 * Holds RelationDefinitionRow objects in a typed collection over TableRowsBase, with lookup
 * helpers, loaders and a nested query type. A collection is filled in one of three ways: by
 * running a CustomSearch, by draining a data reader, or by adding rows by hand. Rows made through
 * AddNew come from CreateChild, which lets the collection's index write its key values onto the
 * new row before it is added. CustomSearch keeps one restriction that grows through repeated
 * And/Or calls, and one order-by object made once and then filled in by callers.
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
    /// <summary>A collection of rows of the RelationDefinition table.</summary>
    [ExcludeFromCodeCoverage]
    public class RelationDefinitionRows : TableRowsBase
    {
        internal RelationDefinitionRows(RelationDefinitionRow.RelationDefinitionRowIdxBase idx) : base(idx) { }

        /// <summary>Iterates through all elements in the list performing whatToDo on each item.</summary>
        public void ForEach(System.Action<RelationDefinitionRow> whatToDo)
        {
            // Visits rows in list order and calls the action once per row; an empty collection
            // calls it zero times.
            foreach (RelationDefinitionRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>Finds first row matching condition, or null.</summary>
        public RelationDefinitionRow Find(System.Predicate<RelationDefinitionRow> condition)
        {
            // The first match in list order wins, so with duplicates the earlier row is returned;
            // null means either no rows or no match.
            foreach (RelationDefinitionRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>Finds all rows matching condition.</summary>
        public RelationDefinitionRows FindAll(System.Predicate<RelationDefinitionRow> condition)
        {
            // The result is a fresh collection made through CreateNew, so it is built by
            // ClassFactory like any other; matches keep their original relative order.
            RelationDefinitionRows foundRows = RelationDefinitionRows.CreateNew();
            foreach (RelationDefinitionRow row in _innerList)
                if (condition(row))
                    foundRows.Add(row);
            return foundRows;
        }

        /// <summary>Creates new instance of RelationDefinitionRows.</summary>
        public static RelationDefinitionRows CreateNew()
        {
            // Every collection made here goes through ClassFactory, the same path FindAll and
            // GetFromReaderAsync use for their results.
            return (RelationDefinitionRows)ClassFactory.Create(typeof(RelationDefinitionRows));
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static async Task<RelationDefinitionRows> GetFromCustomSearchAsync(RelationDefinitionRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The query runs its own load; this method only awaits it, and cancellation goes
            // through to that load.
            return await query.ToRelationDefinitionRowsAsync(cancellationToken);
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static RelationDefinitionRows GetFromCustomSearch(RelationDefinitionRows.CustomSearch query)
        {
            return query.ToRelationDefinitionRows();
        }

        /// <summary>Reads the rows from a reader until it is exhausted.</summary>
        public static async Task<RelationDefinitionRows> GetFromReaderAsync(SoDataReader reader, RelationDefinitionTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            // The result starts empty, so a reader that returns no records gives an empty
            // collection, not null.
            var result = RelationDefinitionRows.CreateNew();
            // Each successful ReadAsync moves to one record, which GetFromReader turns into one
            // row; the loop stops when ReadAsync returns false.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(RelationDefinitionRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// Hides the base indexer so callers get a typed row; the cast throws if an element is not
        /// a RelationDefinitionRow.
        /// </summary>
        public new RelationDefinitionRow this[int index] => (RelationDefinitionRow)_innerList[index];

        public int Add(RelationDefinitionRow row)
        {
            return base.Add(row);
        }

        /// <summary>Adds all rows to this row collection.</summary>
        public RelationDefinitionRows AddRange(System.Collections.Generic.IEnumerable<RelationDefinitionRow> rows)
        {
            // Goes straight to base.Add for each row and returns this, so calls can be chained; a
            // null sequence throws when the foreach starts.
            foreach (RelationDefinitionRow row in rows)
                base.Add(row);
            return this;
        }

        public RelationDefinitionRow AddNew()
        {
            // CreateChild supplies a row already carrying the index's key values, and the row is
            // added before it is returned.
            RelationDefinitionRow row = (RelationDefinitionRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(RelationDefinitionRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            // Without an index (_idx null) the row keeps the values ClassFactory gave it.
            RelationDefinitionRow row = (RelationDefinitionRow)ClassFactory.Create(typeof(RelationDefinitionRow));
            if (_idx != null)
            {
                // The index stamps its key onto the new row with the row's sentries detached.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public RelationDefinitionRow[] ToArray()
        {
            return (RelationDefinitionRow[])_innerList.ToArray(typeof(RelationDefinitionRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The text begins with the row count, e.g. "7 :" for seven rows.
            sb.AppendFormat("{0} :", Count);
            // Prints at most five rows, one per line, however large the collection is.
            for (int i = 0; i < System.Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            // With 7 rows the text is the count line, five row lines, then a line "..." standing
            // for the two rows not shown.
            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
        }

        /// <summary>Base class for search criteria for RelationDefinitionRows</summary>
        [ExcludeFromCodeCoverage]
        public abstract class RelationDefinitionRowsIdx : RelationDefinitionRow.RelationDefinitionRowIdxBase
        {
        }

        /// <summary>Custom search criteria class for RelationDefinitionRows</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : RelationDefinitionRowsIdx
        {
            /// <summary>
            /// Null until Restriction is set or RestrictionAnd/RestrictionOr is called, and
            /// InnerRestriction hands that null to the base as it is.
            /// </summary>
            private Restriction _restriction;
            private readonly OrderBy _orderBy;

            public CustomSearch()
            {
                // Made once and never replaced; callers add sort terms through the OrderBy
                // property.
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
                // The first call adopts the argument as is; later calls combine, so
                // RestrictionAnd(a) then RestrictionAnd(b) gives a.And(b).
                _restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // RestrictionAnd(a) followed by RestrictionOr(b) yields a.And-free a.Or(b); mixed
                // calls nest left to right, each on the result so far.
                _restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
            }
        }
    }
}
