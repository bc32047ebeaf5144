/*
 * A typed collection of BatchTaskRow over TableRowsBase's inner list, with typed indexing, search,
 * add and array helpers. Nested index classes each describe a query restriction for one key set,
 * and through UpdateRow they can also copy those key values onto a row. The static GetFrom methods
 * wrap their arguments in the matching index and pass it to ToBatchTaskRowsAsync, or read rows
 * straight from a reader. CreateChild uses the collection's index to preset key fields on rows
 * made by AddNew.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class BatchTaskRows : TableRowsBase
{
    /// <summary>
    /// Internal, so outside code obtains instances through CreateNew or the GetFrom methods.
    /// </summary>
    internal BatchTaskRows(BatchTaskRow.BatchTaskRowIdxBase idx) : base(idx)
    {
    }

    /// <summary>
    /// Indexes the inner list directly, so an index outside 0..Count-1 throws from that list.
    /// </summary>
    public BatchTaskRow this[int index] => (BatchTaskRow)_innerList[index];

    public void ForEach(System.Action<BatchTaskRow> whatToDo)
    {
        foreach (var row in _innerList)
        {
            whatToDo((BatchTaskRow)row);
        }
    }

    /// <summary>
    /// Returns the first match in list order, or null when nothing matches, including when the
    /// collection is empty.
    /// </summary>
    public BatchTaskRow Find(System.Predicate<BatchTaskRow> condition)
    {
        foreach (var row in _innerList)
        {
            if (condition((BatchTaskRow)row))
                return (BatchTaskRow)row;
        }
        return null;
    }

    /// <summary>
    /// Matching rows are added by reference, so changing a row in the result changes the same row
    /// here.
    /// </summary>
    public BatchTaskRows FindAll(System.Predicate<BatchTaskRow> condition)
    {
        var l = CreateNew();
        foreach (var row in _innerList)
        {
            if (condition((BatchTaskRow)row))
                l.Add((BatchTaskRow)row);
        }
        return l;
    }

    /// <summary>
    /// The cast assumes ClassFactory returns a BatchTaskRows for this type.
    /// </summary>
    public static BatchTaskRows CreateNew()
    {
        return (BatchTaskRows)ClassFactory.Create(typeof(BatchTaskRows));
    }

    public static async System.Threading.Tasks.Task<BatchTaskRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
        return await query.ToBatchTaskRowsAsync(cancellationToken);
    }

    public static async System.Threading.Tasks.Task<BatchTaskRows> GetFromIdxStateAsync(int state, System.Threading.CancellationToken cancellationToken = default)
    {
        // Each GetFrom method builds the index for its key values and lets ToBatchTaskRowsAsync
        // run it.
        return await new IdxState(state).ToBatchTaskRowsAsync(cancellationToken);
    }

    public static async System.Threading.Tasks.Task<BatchTaskRows> GetFromIdxBatchTaskDefinitionIdAsync(int batchTaskDefinitionId, System.Threading.CancellationToken cancellationToken = default)
    {
        return await new IdxBatchTaskDefinitionId(batchTaskDefinitionId).ToBatchTaskRowsAsync(cancellationToken);
    }

    public static async System.Threading.Tasks.Task<BatchTaskRows> GetFromIdxBatchTaskDefinitionIdStateAsync(int batchTaskDefinitionId, int state, System.Threading.CancellationToken cancellationToken = default)
    {
        return await new IdxBatchTaskDefinitionIdState(batchTaskDefinitionId, state).ToBatchTaskRowsAsync(cancellationToken);
    }

    public static async System.Threading.Tasks.Task<BatchTaskRows> GetFromReaderAsync(SoDataReader reader, BatchTaskTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
    {
        var result = CreateNew();
        // Reads from the reader's current position until ReadAsync returns false. An exhausted
        // reader gives an empty collection, and this method does not close the reader.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(BatchTaskRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }

    [ExcludeFromCodeCoverage]
    public abstract class BatchTaskRowsIdx : BatchTaskRow.BatchTaskRowIdxBase
    {
        protected BatchTaskRowsIdx()
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxState : BatchTaskRowsIdx
    {
        private int _state;

        public IdxState(int state)
        {
            _state = state;
        }

        public int State
        {
            get => _state;
            // Setting the key raises OnIndexChanged, but the constructor assigns the field
            // directly and raises nothing.
            set
            {
                _state = value;
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Stamps this index's State onto a row, so rows made by AddNew under this index already
        /// match its restriction.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((BatchTaskRow)baseRow).State = _state;
        }

        /// <summary>
        /// Matches rows whose State equals the parameterized key, the same value UpdateRow writes.
        /// </summary>
        protected override Restriction InnerRestriction => TableInfo.State.Equal(S.Parameter(_state));
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxBatchTaskDefinitionId : BatchTaskRowsIdx
    {
        private int _batchTaskDefinitionId;

        public IdxBatchTaskDefinitionId(int batchTaskDefinitionId)
        {
            _batchTaskDefinitionId = batchTaskDefinitionId;
        }

        public int BatchTaskDefinitionId
        {
            get => _batchTaskDefinitionId;
            set
            {
                _batchTaskDefinitionId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((BatchTaskRow)baseRow).BatchTaskDefinitionId = _batchTaskDefinitionId;
        }

        protected override Restriction InnerRestriction => TableInfo.BatchTaskDefinitionId.Equal(S.Parameter(_batchTaskDefinitionId));
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxBatchTaskDefinitionIdState : BatchTaskRowsIdx
    {
        private int _batchTaskDefinitionId;
        private int _state;

        public IdxBatchTaskDefinitionIdState(int batchTaskDefinitionId, int state)
        {
            _batchTaskDefinitionId = batchTaskDefinitionId;
            _state = state;
        }

        public int BatchTaskDefinitionId
        {
            get => _batchTaskDefinitionId;
            set
            {
                _batchTaskDefinitionId = value;
                OnIndexChanged();
            }
        }

        public int State
        {
            get => _state;
            set
            {
                _state = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            var row = (BatchTaskRow)baseRow;
            row.BatchTaskDefinitionId = _batchTaskDefinitionId;
            row.State = _state;
        }

        /// <summary>
        /// Both keys must match, because the two equality restrictions are joined with And.
        /// </summary>
        protected override Restriction InnerRestriction => TableInfo.BatchTaskDefinitionId.Equal(S.Parameter(_batchTaskDefinitionId)).And(TableInfo.State.Equal(S.Parameter(_state)));
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : BatchTaskRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            // The OrderBy is created once and exposed read-only, so callers add sort terms to this
            // object rather than replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty because a free-form restriction has no key values to copy onto new rows.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction => _restriction;

        protected override OrderBy InnerOrderBy => _orderBy;

        public Restriction Restriction { get => _restriction; set => _restriction = value; }
        public OrderBy OrderBy => _orderBy;

        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first call adopts the given restriction as it is, and later calls wrap the
            // existing one. RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives
            // a.Or(b).And(c).
            _restriction = (_restriction == null) ? rightHandSide : _restriction.And(rightHandSide);
        }

        public void RestrictionOr(Restriction rightHandSide)
        {
            _restriction = (_restriction == null) ? rightHandSide : _restriction.Or(rightHandSide);
        }
    }

    public int Add(BatchTaskRow row)
    {
        return base.Add(row);
    }


    /// <summary>
    /// Adds the rows one at a time through Add and returns this, so calls can be chained.
    /// </summary>
    public BatchTaskRows AddRange(System.Collections.Generic.IEnumerable<BatchTaskRow> rows)
    {
        foreach (var row in rows)
        {
            this.Add(row);
        }
        return this;
    }

    public BatchTaskRow AddNew()
    {
        // The row comes from CreateChild, so it already carries the index's key values when it is
        // added.
        var row = (BatchTaskRow)CreateChild();
        this.Add(row);
        return row;
    }

    public void Remove(BatchTaskRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        var row = (BatchTaskRow)ClassFactory.Create(typeof(BatchTaskRow));
        // Only a collection built with an index presets keys. The row's sentries are taken off
        // before UpdateRow writes the key fields and are added back afterwards, so they are not
        // attached while the keys change.
        if (_idx != null)
        {
            SentryCollection sentries;
            sentries = RemoveSentriesFrom(row as TableRowBase);
            _idx.UpdateRow(row);
            row.Sentries.Add(sentries);
        }
        return row;
    }

    public BatchTaskRow[] ToArray()
    {
        // Returns a new typed array, and it throws if any element of the inner list is not a
        // BatchTaskRow.
        return (BatchTaskRow[])_innerList.ToArray(typeof(BatchTaskRow));
    }

    public override string ToString()
    {
        var sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        // At most five rows are listed, and "..." marks any others. With 8 rows the output is "8
        // :", then five row lines, then "...".
        for (int i = 0; i < System.Math.Min(5, Count); i++)
        {
            sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
        }
        if (Count > 5)
        {
            sb.AppendFormat("{0}...", System.Environment.NewLine);
        }
        return sb.ToString();
    }
}
