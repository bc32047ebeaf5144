/*
 * Holds an in-memory list of WorkflowInstance table rows and offers typed ways to search, fill and
 * build it. Rows arrive from a data reader, from a CustomSearch query, or from AddNew, which makes
 * a row through the class factory and lets the collection's index stamp its key onto it.
 * CustomSearch is an index that has no key of its own. It collects a restriction and an order by
 * that the base index exposes through InnerRestriction and InnerOrderBy, and it leaves new rows
 * untouched.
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
    /// <summary>A collection of rows of the WorkflowInstance table.</summary>
    [ExcludeFromCodeCoverage]
    public class WorkflowInstanceRows : TableRowsBase
    {
        /// <summary>
        /// The index is handed to the base class, and CreateChild later reads it back as _idx to
        /// prefill new rows.
        /// </summary>
        internal WorkflowInstanceRows(WorkflowInstanceRow.WorkflowInstanceRowIdxBase idx) : base(idx) { }

        /// <summary>Iterates through all elements in the list performing whatToDo on each item.</summary>
        public void ForEach(System.Action<WorkflowInstanceRow> whatToDo)
        {
            // Rows are visited in list order, and the action must not add or remove rows while the
            // loop runs.
            foreach (WorkflowInstanceRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>Finds first row matching condition, or null.</summary>
        public WorkflowInstanceRow Find(System.Predicate<WorkflowInstanceRow> condition)
        {
            foreach (WorkflowInstanceRow row in _innerList)
                if (condition(row))
                    return row;
            // Also reached when the list is empty, so callers must check for null.
            return null;
        }

        /// <summary>Finds all rows matching condition.</summary>
        public WorkflowInstanceRows FindAll(System.Predicate<WorkflowInstanceRow> condition)
        {
            // The result holds the same row instances as this list, not copies, so a change made
            // through either collection shows in both.
            WorkflowInstanceRows foundRows = WorkflowInstanceRows.CreateNew();
            foreach (WorkflowInstanceRow row in _innerList)
                if (condition(row))
                    foundRows.Add(row);
            return foundRows;
        }

        /// <summary>Creates new instance of WorkflowInstanceRows.</summary>
        public static WorkflowInstanceRows CreateNew()
        {
            return (WorkflowInstanceRows)ClassFactory.Create(typeof(WorkflowInstanceRows));
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static async Task<WorkflowInstanceRows> GetFromCustomSearchAsync(WorkflowInstanceRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToWorkflowInstanceRowsAsync(cancellationToken);
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static WorkflowInstanceRows GetFromCustomSearch(WorkflowInstanceRows.CustomSearch query)
        {
            return query.ToWorkflowInstanceRows();
        }

        /// <summary>Reads the rows from a reader until it is exhausted.</summary>
        public static async Task<WorkflowInstanceRows> GetFromReaderAsync(SoDataReader reader, WorkflowInstanceTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = WorkflowInstanceRows.CreateNew();
            // Rows are read until ReadAsync returns false; a reader with no rows gives an empty
            // collection rather than null.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(WorkflowInstanceRow.GetFromReader(reader, tableInfo));
            return result;
        }

        /// <summary>
        /// Hides the base indexer so callers get a typed row; an out-of-range index throws from the
        /// inner list.
        /// </summary>
        public new WorkflowInstanceRow this[int index] => (WorkflowInstanceRow)_innerList[index];

        public int Add(WorkflowInstanceRow row)
        {
            // Returns the value that base.Add returns.
            return base.Add(row);
        }

        /// <summary>Adds all rows to this row collection.</summary>
        public WorkflowInstanceRows AddRange(System.Collections.Generic.IEnumerable<WorkflowInstanceRow> rows)
        {
            foreach (WorkflowInstanceRow row in rows)
                base.Add(row);
            // Returns this collection itself so calls can be chained.
            return this;
        }

        public WorkflowInstanceRow AddNew()
        {
            // CreateChild is called first so the row is stamped by the index before it joins the
            // list.
            WorkflowInstanceRow row = (WorkflowInstanceRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(WorkflowInstanceRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            WorkflowInstanceRow row = (WorkflowInstanceRow)ClassFactory.Create(typeof(WorkflowInstanceRow));
            if (_idx != null)
            {
                // The index stamps its key onto the new row with the row's sentries detached.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                // The detached sentries are put back, so the row ends with the same sentries it
                // was created with; when _idx is null the row keeps the factory's defaults.
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public WorkflowInstanceRow[] ToArray()
        {
            return (WorkflowInstanceRow[])_innerList.ToArray(typeof(WorkflowInstanceRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most the first five rows are printed, one per line after the count. For example,
            // seven rows give "7 :", then five row lines, then "..." on its own line.
            for (int i = 0; i < System.Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
        }

        /// <summary>Base class for search criteria for WorkflowInstanceRows</summary>
        [ExcludeFromCodeCoverage]
        public abstract class WorkflowInstanceRowsIdx : WorkflowInstanceRow.WorkflowInstanceRowIdxBase
        {
        }

        /// <summary>Custom search criteria class for WorkflowInstanceRows</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : WorkflowInstanceRowsIdx
        {
            private Restriction _restriction;
            /// <summary>
            /// Created once in the constructor and never replaced, so callers add their ordering to
            /// the instance returned by OrderBy.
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
                set => _restriction = value;
            }

            public OrderBy OrderBy => _orderBy;

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call takes rightHandSide as it is; later calls wrap it. For example,
                // passing A and then B leaves A.And(B).
                _restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Works like RestrictionAnd, but joins with Or. Mixing the two nests each new
                // restriction around everything collected so far.
                _restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
            }
        }
    }
}
