using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>A collection of rows of the TaskMenu table.</summary>
    [ExcludeFromCodeCoverage]
    public class TaskMenuRows : TableRowsBase
    {
        internal TaskMenuRows(TaskMenuRow.TaskMenuRowIdxBase idx) : base(idx) { }

        /// <summary>Iterates through all elements in the list performing whatToDo on each item.</summary>
        public void ForEach(System.Action<TaskMenuRow> whatToDo)
        {
            foreach (TaskMenuRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>Finds first row matching condition, or null.</summary>
        public TaskMenuRow Find(System.Predicate<TaskMenuRow> condition)
        {
            foreach (TaskMenuRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>Finds all rows matching condition.</summary>
        public TaskMenuRows FindAll(System.Predicate<TaskMenuRow> condition)
        {
            TaskMenuRows foundRows = TaskMenuRows.CreateNew();
            foreach (TaskMenuRow row in _innerList)
                if (condition(row))
                    foundRows.Add(row);
            return foundRows;
        }

        /// <summary>Creates new instance of TaskMenuRows.</summary>
        public static TaskMenuRows CreateNew()
        {
            return (TaskMenuRows)ClassFactory.Create(typeof(TaskMenuRows));
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static async Task<TaskMenuRows> GetFromCustomSearchAsync(TaskMenuRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToTaskMenuRowsAsync(cancellationToken);
        }

        /// <summary>Loads the rows of a CustomSearch query.</summary>
        public static TaskMenuRows GetFromCustomSearch(TaskMenuRows.CustomSearch query)
        {
            return query.ToTaskMenuRows();
        }

        /// <summary>Reads the rows from a reader until it is exhausted.</summary>
        public static async Task<TaskMenuRows> GetFromReaderAsync(SoDataReader reader, TaskMenuTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = TaskMenuRows.CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(TaskMenuRow.GetFromReader(reader, tableInfo));
            return result;
        }

        public new TaskMenuRow this[int index] => (TaskMenuRow)_innerList[index];

        public int Add(TaskMenuRow row)
        {
            return base.Add(row);
        }

        /// <summary>Adds all rows to this row collection.</summary>
        public TaskMenuRows AddRange(System.Collections.Generic.IEnumerable<TaskMenuRow> rows)
        {
            foreach (TaskMenuRow row in rows)
                base.Add(row);
            return this;
        }

        public TaskMenuRow AddNew()
        {
            TaskMenuRow row = (TaskMenuRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(TaskMenuRow row)
        {
            base.Remove(row);
        }

        protected override TableRowBase CreateChild()
        {
            TaskMenuRow row = (TaskMenuRow)ClassFactory.Create(typeof(TaskMenuRow));
            if (_idx != null)
            {
                // The index stamps its key onto the new row with the row's sentries detached.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }
            return row;
        }

        public TaskMenuRow[] ToArray()
        {
            return (TaskMenuRow[])_innerList.ToArray(typeof(TaskMenuRow));
        }

        public override string ToString()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("{0} :", Count);
            for (int i = 0; i < System.Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if (Count > 5)
                sb.AppendFormat("{0}...", System.Environment.NewLine);
            return sb.ToString();
        }

        /// <summary>Base class for search criteria for TaskMenuRows</summary>
        [ExcludeFromCodeCoverage]
        public abstract class TaskMenuRowsIdx : TaskMenuRow.TaskMenuRowIdxBase
        {
        }

        /// <summary>Custom search criteria class for TaskMenuRows</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TaskMenuRowsIdx
        {
            private Restriction _restriction;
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
                _restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                _restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
            }
        }
    }
}
