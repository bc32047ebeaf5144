namespace ZenreTix.CRM.Rows;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Text;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using ZenreTix.Util;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Security.Principal;

[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
/// <summary>
/// Collection of TaskHeadingLink records
/// </summary>
public class TaskHeadingLinkRows : TableRowsBase
{
    /// <summary>
    /// The index passed in becomes the collection's key; CreateChild uses it to pre-fill key fields
    /// on new rows.
    /// </summary>
    internal TaskHeadingLinkRows(TaskHeadingLinkRow.TaskHeadingLinkRowIdxBase idx) : base(idx)
    {
    }

    /// <summary>
    /// Apply 'whatToDo' function to each element of the collection
    /// </summary>
    public void ForEach(Action<TaskHeadingLinkRow> whatToDo)
    {
        foreach (TaskHeadingLinkRow local in _innerList)
        {
            whatToDo(local);
        }
    }

    /// <summary>
    /// Find an element of the collection
    /// </summary>
    public TaskHeadingLinkRow Find(Predicate<TaskHeadingLinkRow> condition)
    {
        // This returns the first match in list order, or null when nothing matches, including on
        // an empty collection.
        foreach (TaskHeadingLinkRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }
        return null;
    }

    /// <summary>
    /// Find all elements of the collection that satisfy a condition
    /// </summary>
    public TaskHeadingLinkRows FindAll(Predicate<TaskHeadingLinkRow> condition)
    {
        // The result is a new collection holding the same row objects, not copies. It is built
        // through CreateNew, so it has no index, and rows added later through AddNew will not get
        // key fields filled in.
        TaskHeadingLinkRows list = CreateNew();
        foreach (TaskHeadingLinkRow row in _innerList)
        {
            if (condition(row))
            {
                list.Add(row);
            }
        }
        return list;
    }

    /// <summary>
    /// Create new collection
    /// </summary>
    public static TaskHeadingLinkRows CreateNew()
    {
        // The collection is built through ClassFactory rather than new, so a registered subclass
        // can be returned in its place.
        return (TaskHeadingLinkRows)ClassFactory.Create(typeof(TaskHeadingLinkRows));
    }

    /// <summary>
    /// Get a new TaskHeadingLinkRows from a search callback
    /// </summary>
    public static async Task<TaskHeadingLinkRows> GetFromCustomSearchAsync(TaskHeadingLinkRows.CustomSearch query, CancellationToken cancellationToken = default)
    {
        TaskHeadingLinkRows records = await query.ToTaskHeadingLinkRowsAsync(cancellationToken);
        return records;
    }

    /// <summary>
    /// Get a new TaskHeadingLinkRows from an ID search index
    /// </summary>
    public static async Task<TaskHeadingLinkRows> GetFromIdxTaskIdAsync(int taskId, CancellationToken cancellationToken = default)
    {
        var idx = new IdxTaskId(taskId);
        TaskHeadingLinkRows records = await idx.ToTaskHeadingLinkRowsAsync(cancellationToken);
        return records;
    }

    /// <summary>
    /// Get a new TaskHeadingLinkRows from an ID search index
    /// </summary>
    public static async Task<TaskHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
    {
        var idx = new IdxHeadingId(headingId);
        TaskHeadingLinkRows records = await idx.ToTaskHeadingLinkRowsAsync(cancellationToken);
        return records;
    }

    /// <summary>
    /// Create new TaskHeadingLink records from a reader, and add them to the collection
    /// </summary>
    /// <param name="reader">Reader</param>
    /// <param name="tableInfo">A TaskHeadingLinkTableInfo object</param>
    /// <param name="cancellationToken">A cancellation token</param>
    public static async Task<TaskHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, TaskHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        TaskHeadingLinkRows result = CreateNew();

        while (await reader.ReadAsync(cancellationToken))
        {
            // Each row is read from the reader's current position, so the reader must already be
            // positioned on the result set for this table.
            result.Add(TaskHeadingLinkRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    /// <summary>
    /// Get item from collection
    /// </summary>
    public new TaskHeadingLinkRow this[int index]
    {
        get
        {
            return (TaskHeadingLinkRow)_innerList[index];
        }
    }

    /// <summary>
    /// Add a row to the collection
    /// </summary>
    public int Add(TaskHeadingLinkRow row)
    {
        // This typed overload only lets TaskHeadingLinkRow objects into the list, which keeps the
        // casts in the indexer and in ToArray valid.
        return base.Add(row);
    }

    /// <summary>
    /// Add a collection of rows to the collection
    /// </summary>
    public TaskHeadingLinkRows AddRange(IEnumerable<TaskHeadingLinkRow> rows)
    {
        foreach (var row in rows)
        {
            base.Add(row);
        }
        return this;
    }

    /// <summary>
    /// Create a new record, and add it to the collecition
    /// </summary>
    public TaskHeadingLinkRow AddNew()
    {
        // CreateChild fills in the index key, for example TaskId when this collection came from
        // IdxTaskId, so the new row already belongs to this collection's query.
        TaskHeadingLinkRow row = (TaskHeadingLinkRow)CreateChild();
        this.Add(row);
        return row;
    }

    /// <summary>
    /// Remove a row from the collection
    /// </summary>
    public void Remove(TaskHeadingLinkRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// Create a child row (called from AddNew)
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        TaskHeadingLinkRow row = (TaskHeadingLinkRow)ClassFactory.Create(typeof(TaskHeadingLinkRow));
        if (_idx != null)
        {
            // Sentries are taken off while the key fields are set and put back afterwards, so that
            // setting the key fields is not checked by them.
            SentryCollection sentryCollection = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(sentryCollection);
        }
        return row;
    }

    /// <summary>
    /// Convert to an array
    /// </summary>
    public TaskHeadingLinkRow[] ToArray()
    {
        // This throws InvalidCastException if any element is not a TaskHeadingLinkRow.
        return (TaskHeadingLinkRow[])_innerList.ToArray(typeof(TaskHeadingLinkRow));
    }

    /// <summary>
    /// Get short string representation (mostly for debugging)
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        // At most five rows are listed, so a string built for debugging stays short for large
        // collections. For example, with 12 rows it prints "12 :", then five rows, then "...".
        for (int rowCount = 0; rowCount < Math.Min(5, Count); rowCount++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[rowCount].ToString());
        }
        if (Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }
        return sb.ToString();
    }

    /// <summary>
    /// Index base class
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class TaskHeadingLinkRowsIdx : TaskHeadingLinkRow.TaskHeadingLinkRowIdxBase
    {
        /// <summary>
        /// Constructor
        /// </summary>
        protected TaskHeadingLinkRowsIdx()
        {
        }
    }

    /// <summary>
    /// Search index
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxTaskId : TaskHeadingLinkRowsIdx
    {
        int _taskId;

        /// <summary>
        /// Constructor
        /// </summary>
        public IdxTaskId(int taskId)
        {
            _taskId = taskId;
        }

        /// <summary>
        /// Value of field 'TaskId'
        /// </summary>
        public int TaskId
        {
            get
            {
                return _taskId;
            }
            set
            {
                _taskId = value;
                // Changing the key notifies the base index, so anything that depends on the
                // restriction can react to the new value.
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Update index key fields for a row object
        /// </summary>
        /// <remarks>
        /// Requires the row argument to be a TaskHeadingLinkRow object
        /// </remarks>
        public override void UpdateRow(TableRowBase baseRow)
        {
            TaskHeadingLinkRow row = (TaskHeadingLinkRow)baseRow;
            // The row's TaskId is overwritten with the index key, so rows created through this
            // index always match its restriction.
            row.TaskId = _taskId;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // The key is sent as a parameter rather than written into the SQL text.
                Restriction restriction = TableInfo.TaskId.Equal(S.Parameter(_taskId));
                return restriction;
            }
        }
    }

    /// <summary>
    /// Search index
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxHeadingId : TaskHeadingLinkRowsIdx
    {
        int _headingId;

        /// <summary>
        /// Constructor
        /// </summary>
        public IdxHeadingId(int headingId)
        {
            _headingId = headingId;
        }

        /// <summary>
        /// Value of field 'HeadingId'
        /// </summary>
        public int HeadingId
        {
            get
            {
                return _headingId;
            }
            set
            {
                _headingId = value;
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Update index key fields for a row object
        /// </summary>
        /// <remarks>
        /// Requires the row argument to be a TaskHeadingLinkRow object
        /// </remarks>
        public override void UpdateRow(TableRowBase baseRow)
        {
            TaskHeadingLinkRow row = (TaskHeadingLinkRow)baseRow;
            // The row's HeadingId is overwritten with the index key, so rows created through this
            // index always match its restriction.
            row.HeadingId = _headingId;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // This matches rows on HeadingId equal to the key, which is sent as a parameter.
                Restriction restriction = TableInfo.HeadingId.Equal(S.Parameter(_headingId));
                return restriction;
            }
        }
    }

    /// <summary>
    /// Search index
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : TaskHeadingLinkRowsIdx
    {
        Restriction _restriction;
        OrderBy _orderBy;

        /// <summary>
        /// Constructor
        /// </summary>
        public CustomSearch()
        {
            // The order-by object is created up front and has no setter, so callers add sort terms
            // to this instance through the OrderBy property.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Update index key fields for a row object
        /// </summary>
        /// <remarks>
        /// Requires the row argument to be a TaskHeadingLinkRow object
        /// </remarks>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction
        {
            // This stays null until Restriction, RestrictionAnd or RestrictionOr sets it.
            get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// Access restriction object for this index
        /// </summary>
        public Restriction Restriction
        {
            get
            {
                return _restriction;
            }
            set
            {
                _restriction = value;
            }
        }

        /// <summary>
        /// Access order by for this index
        /// </summary>
        public OrderBy OrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// The first call just takes the given restriction. Later calls combine it with the one
        /// already built, so with three calls the result is ((a AND b) AND c).
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Mixing calls follows call order: RestrictionAnd(a), RestrictionOr(b) and
        /// RestrictionAnd(c) build ((a OR b) AND c), with no other grouping.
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
