using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// ZenreTix.CRM.Rows.TaskMenuHeadingLinkRows
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TaskMenuHeadingLinkRows : TableRowsBase
    {
        #region LifeCycle
        /// <summary>
        /// The index passed here is kept by the base class and later used by CreateChild to stamp
        /// its key value onto each new row.
        /// </summary>
        internal TaskMenuHeadingLinkRows(TaskMenuHeadingLinkRow.TaskMenuHeadingLinkRowIdxBase idx)
            : base(idx) {}

        #region IdentifierBase
        /// <summary>
        /// ZenreTix.CRM.Rows.TaskMenuHeadingLinkRows.TaskMenuHeadingLinkRowsIdx
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TaskMenuHeadingLinkRowsIdx : TaskMenuHeadingLinkRow.TaskMenuHeadingLinkRowIdxBase
        {
            /// <summary>
            /// Initializes a new ZenreTix.CRM.Rows.TaskMenuHeadingLinkRows.TaskMenuHeadingLinkRowsIdx.
            /// </summary>
            protected TaskMenuHeadingLinkRowsIdx() {}
        }
        #endregion IdentifierBase

        #region IdentifierTaskMenuId
        /// <summary>
        /// ZenreTix.CRM.Rows.TaskMenuHeadingLinkRows.IdxTaskMenuId
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxTaskMenuId : TaskMenuHeadingLinkRowsIdx
        {
            /// <summary>
            /// Holds the key used both for the query restriction and for stamping rows created
            /// through AddNew.
            /// </summary>
            private int _taskMenuId;

            /// <summary>
            /// Initializes a new ZenreTix.CRM.Rows.TaskMenuHeadingLinkRows.IdxTaskMenuId.
            /// </summary>
            public IdxTaskMenuId(int taskMenuId )
            {
                _taskMenuId = taskMenuId;
            }

            /// <summary>
            /// Gets, sets a ZenreTix.CRM.TaskMenuHeadingLink TaskMenuId.
            /// </summary>
            public int TaskMenuId
            {
                get { return _taskMenuId; }
                set
                {
                    _taskMenuId = value;
                    // A new value raises OnIndexChanged so that users of this index are notified.
                    // Setting the field directly in the constructor does not raise it.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Sets the index value on the row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TaskMenuHeadingLinkRow)baseRow).TaskMenuId = _taskMenuId;
            }

            /// <inheritdoc/>
            protected override Restriction InnerRestriction
                => TableInfo.TaskMenuId.Equal(S.Parameter(_taskMenuId));
        }
        #endregion IdentifierTaskMenuId

        #region IdentifierHeadingId
        /// <summary>
        /// ZenreTix.CRM.Rows.TaskMenuHeadingLinkRows.IdxHeadingId
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxHeadingId : TaskMenuHeadingLinkRowsIdx
        {
            /// <summary>
            /// Holds the key used both for the query restriction and for stamping rows created
            /// through AddNew.
            /// </summary>
            private int _headingId;

            /// <summary>
            /// Initializes a new ZenreTix.CRM.Rows.TaskMenuHeadingLinkRows.IdxHeadingId.
            /// </summary>
            public IdxHeadingId(int headingId )
            {
                _headingId = headingId;
            }

            /// <summary>
            /// Gets, sets a ZenreTix.CRM.TaskMenuHeadingLink HeadingId.
            /// </summary>
            public int HeadingId
            {
                get { return _headingId; }
                set
                {
                    _headingId = value;
                    // A new value raises OnIndexChanged. The constructor assigns the field
                    // directly and raises nothing.
                    OnIndexChanged();
                }
            }

            /// <summary>
            /// Sets the index value on the row.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((TaskMenuHeadingLinkRow)baseRow).HeadingId = _headingId;
            }

            /// <inheritdoc/>
            protected override Restriction InnerRestriction
                => TableInfo.HeadingId.Equal(S.Parameter(_headingId));
        }
        #endregion IdentifierHeadingId

        #region SearchForIdentifier
        #region SearchForSearch
        /// <summary>
        /// ZenreTix.CRM.Rows.TaskMenuHeadingLinkRows.CustomSearch
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TaskMenuHeadingLinkRowsIdx
        {
            /// <summary>
            /// This stays null until set or combined. A null restriction is passed to the base
            /// class as is, with no filter added here.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Initializes a new ZenreTix.CRM.Rows.TaskMenuHeadingLinkRows.CustomSearch.
            /// </summary>
            public CustomSearch()
            {
                // The order-by is created once and exposed read-only, so callers add sort terms to
                // this instance rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <inheritdoc/>
            public override void UpdateRow(TableRowBase row) {}

            /// <inheritdoc/>
            protected override Restriction InnerRestriction => _restriction;

            /// <inheritdoc/>
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>
            /// Gets, sets the search restriction.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Assigning replaces any restriction built up by RestrictionAnd or RestrictionOr.
                set {  _restriction = value; }
            }

            /// <summary>
            /// Gets TaskMenuHeadingLink sort order.
            /// </summary>
            public OrderBy OrderBy => _orderBy;

            /// <summary>
            /// Restricts search.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition becomes the whole restriction, so no empty term is combined
                // into it.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Restricts search.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // The first condition becomes the whole restriction. Later calls wrap everything
                // gathered so far, so mixing And and Or groups strictly from left to right: (a And
                // b) Or c.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
        #endregion SearchForSearch
        #endregion SearchForIdentifier
        #endregion LifeCycle

        /// <summary>
        /// Executes an action for each row.
        /// </summary>
        public void ForEach(Action<TaskMenuHeadingLinkRow> whatToDo)
        {
            // The action runs on the live inner list, so adding or removing rows inside it will
            // disturb the enumeration.
            foreach (TaskMenuHeadingLinkRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Finds the first row satisfying the condition.
        /// </summary>
        public TaskMenuHeadingLinkRow Find(Predicate<TaskMenuHeadingLinkRow> condition)
        {
            foreach (TaskMenuHeadingLinkRow item in _innerList)
                if (condition(item))
                    return item;
            // Returns null, not an exception, when there is no match or the list is empty.
            return null;
        }

        /// <summary>
        /// Finds all rows satisfying the condition.
        /// </summary>
        public TaskMenuHeadingLinkRows FindAll(Predicate<TaskMenuHeadingLinkRow> condition)
        {
            // The result comes from the class factory, so any registered subclass is kept. It
            // holds the same row instances, not copies, and is built without this list's index.
            TaskMenuHeadingLinkRows list = CreateNew();
            foreach (var item in _innerList)
                if (condition((TaskMenuHeadingLinkRow)item))
                    list.Add((TaskMenuHeadingLinkRow)item);
            return list;
        }

        /// <summary>
        /// Creates a new instance of this class. This method will invoke the factory.
        /// </summary>
        public static TaskMenuHeadingLinkRows CreateNew()
            => (TaskMenuHeadingLinkRows)ClassFactory.Create(typeof(TaskMenuHeadingLinkRows));

        /// <summary>
        /// Gets all matching rows by way of a search object.
        /// </summary>
        /// <param name="query">An instance of ZenreTix.CRM.TaskMenuHeadingLinkRows::CustomSearch holding the search parameters.</param>
        /// <param name="cancellationToken">Cancellation token.</param>
        public static async Task<TaskMenuHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
            => await query.ToTaskMenuHeadingLinkRowsAsync(cancellationToken);

        /// <summary>
        /// Constructs a list of type ZenreTix.CRM.Rows.TaskMenuHeadingLinkRows with a ZenreTix.CRM.TaskMenuHeadingLink ZenreTix.CRM.Rows.TaskMenuHeadingLinkRows::IdxTaskMenuId.
        /// </summary>
        public static async Task<TaskMenuHeadingLinkRows> GetFromIdxTaskMenuIdAsync(int taskMenuId, CancellationToken cancellationToken = default)
            => await new IdxTaskMenuId(taskMenuId).ToTaskMenuHeadingLinkRowsAsync(cancellationToken);

        /// <summary>
        /// Constructs a list of type ZenreTix.CRM.Rows.TaskMenuHeadingLinkRows with a ZenreTix.CRM.TaskMenuHeadingLink ZenreTix.CRM.Rows.TaskMenuHeadingLinkRows::IdxHeadingId.
        /// </summary>
        public static async Task<TaskMenuHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
            => await new IdxHeadingId(headingId).ToTaskMenuHeadingLinkRowsAsync(cancellationToken);

        /// <summary>
        /// Retrieves TaskMenuHeadingLinkRows from <paramref name="reader"/> using <paramref name="tableInfo"/>
        /// </summary>
        public static async Task<TaskMenuHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, TaskMenuHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            // Reading starts at the reader's current position and goes on until the end. An empty
            // reader gives an empty list, not null.
            TaskMenuHeadingLinkRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
                result.Add(TaskMenuHeadingLinkRow.GetFromReader(reader, tableInfo));
            return result;
        }

        #region Typed Methods

        /// <summary>
        /// Gets the row with the specified index.
        /// </summary>
        public TaskMenuHeadingLinkRow this[int index]
        {
            get { return (TaskMenuHeadingLinkRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds a ZenreTix.CRM.Rows.TaskMenuHeadingLinkRow.
        /// </summary>
        public int Add(TaskMenuHeadingLinkRow row)
            => base.Add(row);

        /// <summary>
        /// Adds a range of ZenreTix.CRM.Rows.TaskMenuHeadingLinkRows.
        /// </summary>
        public TaskMenuHeadingLinkRows AddRange(IEnumerable<TaskMenuHeadingLinkRow> rows)
        {
            foreach (var item in rows)
                base.Add(item);
            return this;
        }

        /// <summary>
        /// Creates a new row of type ZenreTix.CRM.Rows.TaskMenuHeadingLinkRow and adds it to this list.
        /// </summary>
        public TaskMenuHeadingLinkRow AddNew()
        {
            // CreateChild fills in the index key before the row is added, so the new row already
            // belongs to this list's index.
            TaskMenuHeadingLinkRow row = (TaskMenuHeadingLinkRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes the first occurrence of the specified object from TaskMenuHeadingLinkRows.
        /// </summary>
        public void Remove(TaskMenuHeadingLinkRow row)
            => base.Remove(row);

        #endregion Typed Methods

        ///<inheritdoc/>
        protected override TableRowBase CreateChild()
        {
            TaskMenuHeadingLinkRow c = (TaskMenuHeadingLinkRow)ClassFactory.Create(typeof(TaskMenuHeadingLinkRow));
            if(_idx != null)
            {
                // The sentries are lifted off the row while the index value is written, then put
                // back, so setting the key on a new row is not checked by them.
                SentryCollection backup = RemoveSentriesFrom(c);
                _idx.UpdateRow(c);
                c.Sentries.Add(backup);
            }
            return c;
        }

        /// <summary>
        /// TaskMenuHeadingLinkRows to typed array.
        /// </summary>
        public TaskMenuHeadingLinkRow[] ToArray()
            => (TaskMenuHeadingLinkRow[])_innerList.ToArray(typeof(TaskMenuHeadingLinkRow));

        ///<inheritdoc/>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // At most five rows are listed after the count. For example, with Count 8 the output
            // shows "8 :", rows 0 to 4, and then a final "..." line.
            for (int i = 0; i < Math.Min(5, Count); i++)
            {
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            if(Count > 5)
                sb.AppendFormat("{0}...", Environment.NewLine);

            return sb.ToString();
        }
    }
}
