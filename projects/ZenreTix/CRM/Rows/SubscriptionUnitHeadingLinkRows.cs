using System.Diagnostics.CodeAnalysis;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

/// <summary>SubscriptionUnitHeadingLinkRows are collections of SubscriptionUnitHeadingLink rows. They are normally 
/// returned from methods such as GetFromIdxSubscriptionUnitIdAsync and GetFromIdxHeadingIdAsync.</summary>
[ExcludeFromCodeCoverage]
public class SubscriptionUnitHeadingLinkRows : TableRowsBase
{
    /// <summary>
    /// The index given here lets CreateChild prefill new rows with the index's key fields.
    /// </summary>
    internal SubscriptionUnitHeadingLinkRows(SubscriptionUnitHeadingLinkRow.SubscriptionUnitHeadingLinkRowIdxBase idx) : base(idx) { }

    /// <summary>Performs the specified action once per element within the collection.</summary>
    /// <param name="whatToDo">The System.Action delegate to perform on each element of
    /// the collection.</param>
    public void ForEach(Action<SubscriptionUnitHeadingLinkRow> whatToDo)
    {
        foreach (SubscriptionUnitHeadingLinkRow item in _innerList)
            whatToDo(item);
    }

    /// <summary>Find the first SubscriptionUnitHeadingLinkRow that matches a condition.</summary>
    public SubscriptionUnitHeadingLinkRow Find(Predicate<SubscriptionUnitHeadingLinkRow> condition)
    {
        // Returns null when no row matches, or when the collection is empty.
        foreach (SubscriptionUnitHeadingLinkRow item in _innerList)
            if (condition(item))
                return item;

        return null;
    }

    /// <summary>Find all SubscriptionUnitHeadingLinkRow that matches a condition.</summary>
    public SubscriptionUnitHeadingLinkRows FindAll(Predicate<SubscriptionUnitHeadingLinkRow> condition)
    {
        // The result is built through the factory, so it has the same plugin-defined runtime type
        // as CreateNew.
        var result = CreateNew();

        foreach (SubscriptionUnitHeadingLinkRow item in _innerList)
            if (condition(item))
                result.Add(item);

        return result;
    }

    /// <summary>Constructs an object of a type that is defined elsewhere (loaded from plugin).</summary>
    public static SubscriptionUnitHeadingLinkRows CreateNew()
    {
        // This cast throws if the factory returns a type that is not
        // SubscriptionUnitHeadingLinkRows or derived from it.
        return (SubscriptionUnitHeadingLinkRows)ClassFactory.Create(typeof(SubscriptionUnitHeadingLinkRows));
    }

    /// <summary>Create SubscriptionUnitHeadingLinkRows instance based on custom search.</summary>
    public static async Task<SubscriptionUnitHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToSubscriptionUnitHeadingLinkRowsAsync(cancellationToken);
    }

    /// <summary>Create SubscriptionUnitHeadingLinkRows instance based on idx_SubscriptionUnitId.</summary>
    public static async Task<SubscriptionUnitHeadingLinkRows> GetFromIdxSubscriptionUnitIdAsync(int subscriptionUnitId, CancellationToken cancellationToken = default)
    {
        return await new IdxSubscriptionUnitId(subscriptionUnitId).ToSubscriptionUnitHeadingLinkRowsAsync(cancellationToken);
    }

    /// <summary>Create SubscriptionUnitHeadingLinkRows instance based on idx_HeadingId.</summary>
    public static async Task<SubscriptionUnitHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
    {
        return await new IdxHeadingId(headingId).ToSubscriptionUnitHeadingLinkRowsAsync(cancellationToken);
    }

    /// <summary>Create SubscriptionUnitHeadingLinkRows instance based on an IDataReader.</summary>
    public static async Task<SubscriptionUnitHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, SubscriptionUnitHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        var result = CreateNew();
        // Reads until the reader is exhausted. The reader is positioned and left open here, and
        // the caller still owns it.
        while ((await reader.ReadAsync(cancellationToken)))
            result.Add(SubscriptionUnitHeadingLinkRow.GetFromReader(reader, tableInfo));
        return result;
    }

    /// <summary>SubscriptionUnitHeadingLinkRows of SubscriptionUnitHeadingLinkRow indexer.</summary>
    public new SubscriptionUnitHeadingLinkRow this[int index] => (SubscriptionUnitHeadingLinkRow)_innerList[index];

    /// <summary>Add a SubscriptionUnitHeadingLinkRow to this collection.</summary>
    /// <param name="row">SubscriptionUnitHeadingLinkRow to add</param>
    /// <returns>The position into which the new element was inserted.</returns>
    public int Add(SubscriptionUnitHeadingLinkRow row)
    {
        return base.Add(row);
    }

    /// <summary>Add a range of SubscriptionUnitHeadingLinkRow to this collection.</summary>
    /// <param name="rows">IEnumerable of SubscriptionUnitHeadingLinkRow to add</param>
    /// <returns>This collection.</returns>
    public SubscriptionUnitHeadingLinkRows AddRange(IEnumerable<SubscriptionUnitHeadingLinkRow> rows)
    {
        foreach (var item in rows)
            base.Add(item);
        return this;
    }

    /// <summary>Add a new SubscriptionUnitHeadingLinkRow to this collection.</summary>
    public SubscriptionUnitHeadingLinkRow AddNew()
    {
        // The row comes from CreateChild, so its index key fields are already set before it is
        // added.
        var row = (SubscriptionUnitHeadingLinkRow)CreateChild();
        Add(row);
        return row;
    }

    /// <summary>Remove a SubscriptionUnitHeadingLinkRow from this collection.</summary>
    public void Remove(SubscriptionUnitHeadingLinkRow row)
    {
        base.Remove(row);
    }

    /// <summary>Create a new SubscriptionUnitHeadingLinkRow instance associated with this SubscriptionUnitHeadingLinkRows instance.</summary>
    protected override TableRowBase CreateChild()
    {
        // Rows come from the factory, so plugin subclasses are honoured.
        var row = (SubscriptionUnitHeadingLinkRow)ClassFactory.Create(typeof(SubscriptionUnitHeadingLinkRow));
        if (_idx != null)
        {
            // Sentries are detached while the index writes its key fields, then reattached
            // afterwards. This means the key assignment is made with no sentries attached to the
            // row.
            var sentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(sentries);
        }
        return row;
    }

    /// <summary>Returns a C# array</summary>
    public new SubscriptionUnitHeadingLinkRow[] ToArray()
    {
        return (SubscriptionUnitHeadingLinkRow[])_innerList.ToArray(typeof(SubscriptionUnitHeadingLinkRow));
    }

    /// <summary>Convert this SubscriptionUnitHeadingLinkRows to a string.</summary>
    public override string ToString()
    {
        StringBuilder result = new StringBuilder();
        // Output shows the count, then at most five rows. For example, 8 rows gives "8 :", five
        // row lines, then "...".
        result.AppendFormat("{0} :", Count);

        for (int i = 0; i < Math.Min(5, Count); i++)
            result.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());

        if (Count > 5)
            result.AppendFormat("{0}...", System.Environment.NewLine);

        return result.ToString();
    }

    /// <summary>Idx base class for this SubscriptionUnitHeadingLinkRows.</summary>
    [ExcludeFromCodeCoverage]
    public abstract class SubscriptionUnitHeadingLinkRowsIdx : SubscriptionUnitHeadingLinkRow.SubscriptionUnitHeadingLinkRowIdxBase
    {
        protected SubscriptionUnitHeadingLinkRowsIdx() { }
    }

    /// <summary>idx_SubscriptionUnitId.</summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxSubscriptionUnitId : SubscriptionUnitHeadingLinkRowsIdx
    {
        /// <summary>
        /// Changing the key through the property raises OnIndexChanged. The constructor sets the
        /// field directly and raises nothing.
        /// </summary>
        private int _subscriptionUnitId;
        /// <summary>idx_SubscriptionUnitId - SubscriptionUnitId.</summary>
        public IdxSubscriptionUnitId(int subscriptionUnitId) { _subscriptionUnitId = subscriptionUnitId; }
        /// <summary>SubscriptionUnitId.</summary>
        public int SubscriptionUnitId { get { return _subscriptionUnitId; } set { _subscriptionUnitId = value; OnIndexChanged(); } }
        /// <summary>Update a SubscriptionUnitHeadingLinkRow with the idx_SubscriptionUnitId fields.</summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((SubscriptionUnitHeadingLinkRow)baseRow).SubscriptionUnitId = _subscriptionUnitId;
        }
        /// <summary>SubscriptionUnitHeadingLinkRows Restriction.</summary>
        protected override Restriction InnerRestriction
        {
            // The key is passed as a parameter rather than inlined into the SQL.
            get { return TableInfo.SubscriptionUnitId.Equal(S.Parameter(_subscriptionUnitId)); }
        }
    }

    /// <summary>idx_HeadingId.</summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxHeadingId : SubscriptionUnitHeadingLinkRowsIdx
    {
        private int _headingId;
        /// <summary>idx_HeadingId - HeadingId.</summary>
        public IdxHeadingId(int headingId) { _headingId = headingId; }
        /// <summary>HeadingId.</summary>
        public int HeadingId { get { return _headingId; } set { _headingId = value; OnIndexChanged(); } }
        /// <summary>Update a SubscriptionUnitHeadingLinkRow with the idx_HeadingId fields.</summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((SubscriptionUnitHeadingLinkRow)baseRow).HeadingId = _headingId;
        }
        /// <summary>SubscriptionUnitHeadingLinkRows Restriction.</summary>
        protected override Restriction InnerRestriction
        {
            // Same pattern as IdxSubscriptionUnitId: an equality match on HeadingId, passed as a
            // parameter.
            get { return TableInfo.HeadingId.Equal(S.Parameter(_headingId)); }
        }
    }

    /// <summary>Class for CustomSearch on SubscriptionUnitHeadingLinkRows.</summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SubscriptionUnitHeadingLinkRowsIdx
    {
        private Restriction _restriction;
        /// <summary>
        /// Created once and never replaced. Callers add sort terms through the OrderBy property.
        /// </summary>
        private readonly OrderBy _orderBy;
        /// <summary>Class for CustomSearch on SubscriptionUnitHeadingLinkRows.</summary>
        public CustomSearch()
        {
            // The OrderBy comes from PrivateSelect, so it belongs to the select that this index
            // builds.
            _orderBy = PrivateSelect.CreateOrderBy();
        }
        /// <summary>Update row.</summary>
        public override void UpdateRow(TableRowBase row) { }
        /// <summary>SubscriptionUnitHeadingLinkRows Restriction.</summary>
        protected override Restriction InnerRestriction
        {
            // Null until a restriction is set or combined.
            get { return _restriction; }
        }
        /// <summary>SubscriptionUnitHeadingLinkRows OrderBy.</summary>
        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }
        /// <summary>Restriction.</summary>
        public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
        /// <summary>OrderBy.</summary>
        public OrderBy OrderBy { get { return _orderBy; } }
        /// <summary>Restriction And.</summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first condition becomes the whole restriction. Later calls wrap the existing
            // one, so calls combine from left to right: RestrictionAnd(b) then RestrictionOr(c)
            // gives (a And b) Or c.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }
        /// <summary>Restriction Or.</summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
}
