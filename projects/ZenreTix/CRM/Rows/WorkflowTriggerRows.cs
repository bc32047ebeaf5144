/*
 * A typed collection of WorkflowTriggerRow objects on top of TableRowsBase, with lookup,
 * filtering, bulk add and a short text summary over the inner list. Collections come from
 * ClassFactory via CreateNew, from a data reader, or from a CustomSearch query. A CustomSearch
 * holds a restriction and an order for the base index class to use. When a collection has an index
 * object, each row made by AddNew goes through that index's UpdateRow with its sentries detached
 * for the duration of the call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class WorkflowTriggerRows : TableRowsBase
    {
        internal WorkflowTriggerRows(WorkflowTriggerRow.WorkflowTriggerRowIdxBase idx)
            : base(idx)
        {
        }

        public void ForEach(Action<WorkflowTriggerRow> whatToDo)
        {
            foreach (WorkflowTriggerRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Scans the list and returns the first row that matches, or null when nothing matches or
        /// the list is empty.
        /// </summary>
        public WorkflowTriggerRow Find(Predicate<WorkflowTriggerRow> condition)
        {
            foreach (WorkflowTriggerRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>
        /// Returns a separate collection that holds the same row objects, not copies. When nothing
        /// matches, the result is an empty collection, never null.
        /// </summary>
        public WorkflowTriggerRows FindAll(Predicate<WorkflowTriggerRow> condition)
        {
            WorkflowTriggerRows found = CreateNew();
            foreach (WorkflowTriggerRow row in _innerList)
                if (condition(row))
                    found.Add(row);
            return found;
        }

        public static WorkflowTriggerRows CreateNew()
        {
            return (WorkflowTriggerRows)ClassFactory.Create(typeof(WorkflowTriggerRows));
        }

        public static async Task<WorkflowTriggerRows> GetFromCustomSearchAsync(WorkflowTriggerRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToWorkflowTriggerRowsAsync(cancellationToken);
        }

        public static async Task<WorkflowTriggerRows> GetFromReaderAsync(SoDataReader reader, WorkflowTriggerTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            WorkflowTriggerRows result = CreateNew();
            // Reads from the reader's current position until ReadAsync returns false, adding one
            // row per record. The reader stays open, and disposing it is left to the caller.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(WorkflowTriggerRow.GetFromReader(reader, tableInfo));
            return result;
        }

        public WorkflowTriggerRow this[int index]
        {
            get { return (WorkflowTriggerRow)_innerList[index]; }
        }

        public int Add(WorkflowTriggerRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Returns the same collection so that calls can be chained.
        /// </summary>
        public WorkflowTriggerRows AddRange(IEnumerable<WorkflowTriggerRow> rows)
        {
            foreach (WorkflowTriggerRow row in rows)
            {
                base.Add(row);
            }
            return this;
        }

        public WorkflowTriggerRow AddNew()
        {
            // CreateChild applies any index update before the row is added to the list.
            WorkflowTriggerRow row = (WorkflowTriggerRow)CreateChild();
            base.Add(row);
            return row;
        }

        public void Remove(WorkflowTriggerRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            WorkflowTriggerRow row = (WorkflowTriggerRow)ClassFactory.Create(typeof(WorkflowTriggerRow));

            // The sentries are detached while the index updates the row and are put back
            // afterwards. Without an index, the row is returned exactly as the factory made it.
            if (_idx != null)
            {
                SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }

            return row;
        }

        public WorkflowTriggerRow[] ToArray()
        {
            return (WorkflowTriggerRow[])_innerList.ToArray(typeof(WorkflowTriggerRow));
        }

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Example: with 7 rows the text is "7 :", then the first five rows on separate lines,
            // then a final "..." line.
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);
            return sb.ToString();
        }

        [ExcludeFromCodeCoverage]
        public abstract class WorkflowTriggerRowsIdx : WorkflowTriggerRow.WorkflowTriggerRowIdxBase
        {
            protected WorkflowTriggerRowsIdx()
                : base()
            {
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : WorkflowTriggerRows.WorkflowTriggerRowsIdx
        {
            private Restriction _restriction = null;
            private OrderBy _orderBy = null;

            public CustomSearch()
            {
                // The order object is created once here. The property has no setter, so callers
                // add sort terms to this object instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Left empty, so rows created under a CustomSearch index are not changed.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call only stores the given restriction, and later calls combine with And.
            /// Example: RestrictionAnd(a) followed by RestrictionAnd(b) gives a.And(b).
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Mixed calls nest from left to right: RestrictionAnd(a), then RestrictionOr(b), then
            /// RestrictionAnd(c) gives (a.Or(b)).And(c).
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
