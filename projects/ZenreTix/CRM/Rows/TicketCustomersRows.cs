/*
 * A typed list of TicketCustomersRow with static loaders. Each loader runs a query described by an
 * index object and collects the resulting rows. The nested index classes filter by ticket id, by
 * customer id, by both, or by a free CustomSearch. Each one supplies a SQL restriction, and
 * through UpdateRow it stamps its key values onto rows. A list holding an index applies it in
 * CreateChild, so rows made by AddNew start with that index's keys. Setting a key property on an
 * index calls OnIndexChanged.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{



[ExcludeFromCodeCoverage]
public class TicketCustomersRows
    : TableRowsBase
{

#region Constructor
    /// <summary>
    /// The index is kept by the base as _idx. It may be null, and then CreateChild stamps no keys.
    /// </summary>
    internal TicketCustomersRows(TicketCustomersRow.TicketCustomersRowIdxBase idx)
        : base(idx)
    {
    }
#endregion // Constructor

#region List methods

#region ForEach
    public void ForEach(Action<TicketCustomersRow> whatToDo)
    {
        foreach (TicketCustomersRow row in _innerList)
        {
            whatToDo(row);
        }
    }
#endregion // ForEach

#region Find
    /// <summary>
    /// Returns the first match in list order, or null when nothing matches or the list is empty.
    /// </summary>
    public TicketCustomersRow Find(Predicate<TicketCustomersRow> condition)
    {
        foreach (TicketCustomersRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }
        return null;
    }

    /// <summary>
    /// The result comes from CreateNew and so holds no index. It contains the same row objects, not
    /// copies.
    /// </summary>
    public TicketCustomersRows FindAll(Predicate<TicketCustomersRow> condition)
    {
        TicketCustomersRows result = CreateNew();
        foreach (TicketCustomersRow row in _innerList)
        {
            if (condition(row))
            {
                result.Add(row);
            }
        }
        return result;
    }
#endregion // Find

#region CreateNew
    /// <summary>
    /// The factory decides the concrete type; the cast throws if the factory returns anything that
    /// is not a TicketCustomersRows.
    /// </summary>
    public static TicketCustomersRows CreateNew()
    {
        return (TicketCustomersRows)ZenreTix.Factory.ClassFactory.Create(typeof(TicketCustomersRows));
    }
#endregion // CreateNew

#region GetFromCustomSearch
    public static async Task<TicketCustomersRows> GetFromCustomSearchAsync(TicketCustomersRows.CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToTicketCustomersRowsAsync(cancellationToken).ConfigureAwait(false);
    }
#endregion // GetFromCustomSearch

#region GetFromIdxTicketId
    /// <summary>
    /// For example, ticketId 42 builds IdxTicketId(42), whose restriction is TicketId equal to a
    /// parameter holding 42.
    /// </summary>
    public static async Task<TicketCustomersRows> GetFromIdxTicketIdAsync(int ticketId, CancellationToken cancellationToken = default)
    {
        return await new TicketCustomersRows.IdxTicketId(ticketId).ToTicketCustomersRowsAsync(cancellationToken).ConfigureAwait(false);
    }
#endregion // GetFromIdxTicketId

#region GetFromIdxCustomerId
    public static async Task<TicketCustomersRows> GetFromIdxCustomerIdAsync(int customerId, CancellationToken cancellationToken = default)
    {
        return await new TicketCustomersRows.IdxCustomerId(customerId).ToTicketCustomersRowsAsync(cancellationToken).ConfigureAwait(false);
    }
#endregion // GetFromIdxCustomerId

#region GetFromIdxTicketIdCustomerId
    /// <summary>
    /// Both key conditions are joined with And, so a row must match the ticket and the customer.
    /// </summary>
    public static async Task<TicketCustomersRows> GetFromIdxTicketIdCustomerIdAsync(int ticketId, int customerId, CancellationToken cancellationToken = default)
    {
        return await new TicketCustomersRows.IdxTicketIdCustomerId(ticketId, customerId).ToTicketCustomersRowsAsync(cancellationToken).ConfigureAwait(false);
    }
#endregion // GetFromIdxTicketIdCustomerId

#region GetFromReader
    /// <summary>
    /// Reads from the reader's current position until ReadAsync returns false, leaving the reader
    /// to the caller. tableInfo tells GetFromReader which columns to read for each row.
    /// </summary>
    public static async Task<TicketCustomersRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.TicketCustomersTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        TicketCustomersRows result = CreateNew();
        while (await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
        {
            result.Add(TicketCustomersRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }
#endregion // GetFromReader
#region Indexer
    public TicketCustomersRow this[int index]
    {
        get { return (TicketCustomersRow)_innerList[index]; }
    }
#endregion
#region Add
    public new int Add(TicketCustomersRow row)
    {                   
        return base.Add(row);
    }
#endregion
#region AddRange
    /// <summary>
    /// Returns this so calls can be chained; an empty sequence leaves the list unchanged.
    /// </summary>
    public TicketCustomersRows AddRange(IEnumerable<TicketCustomersRow> rows)
    {
        foreach (TicketCustomersRow row in rows)
        {
            base.Add(row);
        }
        return this;
    }
#endregion
#region AddNew
    /// <summary>
    /// The row comes from CreateChild, so it already carries the index's key values when it is
    /// added.
    /// </summary>
    public TicketCustomersRow AddNew()
    {
        TicketCustomersRow row = (TicketCustomersRow)CreateChild();
        base.Add(row);
        return row;
    }
#endregion
#region Remove
    public new void Remove(TicketCustomersRow row)
    {
        base.Remove(row);
    }
#endregion
#region CreateChild
    /// <summary>
    /// Sentries are removed from the child before UpdateRow and restored afterwards, so the index
    /// writes its key values while the row has no sentries attached.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        var child = (TicketCustomersRow)ZenreTix.Factory.ClassFactory.Create(typeof(TicketCustomersRow));
        if (this._idx != null)
        {
            var sentries = base.RemoveSentriesFrom(child);
            this._idx.UpdateRow(child);
            child.Sentries.Add(sentries);
        }
        return child;
    }
#endregion
#region ToArray
    public TicketCustomersRow[] ToArray()
    {
        // Every element must be a TicketCustomersRow, or the typed array copy throws.
        return (TicketCustomersRow[])this._innerList.ToArray(typeof(TicketCustomersRow));
    }
#endregion
#region ToString
    /// <summary>
    /// Shows the count and at most five rows. For example, seven rows give "7 :", then the first
    /// five rows on their own lines, then "...".
    /// </summary>
    public override string ToString()
    {
        var sb = new System.Text.StringBuilder();

        sb.AppendFormat("{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }
        if (Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }
        return sb.ToString();
    }
#endregion
#endregion


#region IdxGroupBase
    /// <summary>
    /// Common base for the index kinds below. Each one supplies InnerRestriction, which selects
    /// rows, and UpdateRow, which fills key values.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class TicketCustomersRowsIdx
        : TicketCustomersRow.TicketCustomersRowIdxBase
    {
        protected TicketCustomersRowsIdx()
        {
        }
    } // idx class
#endregion // IdxGroupBase

#region IdxTicketId
    [ExcludeFromCodeCoverage]
    public sealed class IdxTicketId
        : TicketCustomersRows.TicketCustomersRowsIdx
    {
        private int _ticketId;

        public IdxTicketId(int ticketId)
        {
            _ticketId = ticketId;
        }

        /// <summary>
        /// The setter calls OnIndexChanged, but the constructor assigns the field directly, so
        /// construction raises no change notice.
        /// </summary>
        public int TicketId
        {
            set { _ticketId = value; OnIndexChanged(); }
            get { return _ticketId; }
        }
        /// <summary>
        /// Casts the row, so a row of any other type throws InvalidCastException.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            TicketCustomersRow row = (TicketCustomersRow)baseRow;
            row.TicketId = _ticketId;
        }
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get { return TableInfo.TicketId.Equal(ZenreTix.Data.S.Parameter(_ticketId)); }
        }
    } // idx class
#endregion // IdxTicketId

#region IdxCustomerId
    [ExcludeFromCodeCoverage]
    public sealed class IdxCustomerId
        : TicketCustomersRows.TicketCustomersRowsIdx
    {
        private int _customerId;

        public IdxCustomerId(int customerId)
        {
            _customerId = customerId;
        }

        public int CustomerId
        {
            set { _customerId = value; OnIndexChanged(); }
            get { return _customerId; }
        }
        public override void UpdateRow(TableRowBase baseRow)
        {
            TicketCustomersRow row = (TicketCustomersRow)baseRow;
            row.CustomerId = _customerId;
        }
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get { return TableInfo.CustomerId.Equal(ZenreTix.Data.S.Parameter(_customerId)); }
        }
    } // idx class
#endregion // IdxCustomerId

#region IdxTicketIdCustomerId
    [ExcludeFromCodeCoverage]
    public sealed class IdxTicketIdCustomerId
        : TicketCustomersRows.TicketCustomersRowsIdx
    {
        /// <summary>
        /// The two keys always act together: UpdateRow writes both of them, and the restriction
        /// requires both to match.
        /// </summary>
        private int _ticketId;
        private int _customerId;

        public IdxTicketIdCustomerId(int ticketId, int customerId)
        {
            _ticketId = ticketId;
            _customerId = customerId;
        }

        public int TicketId
        {
            set { _ticketId = value; OnIndexChanged(); }
            get { return _ticketId; }
        }
        public int CustomerId
        {
            set { _customerId = value; OnIndexChanged(); }
            get { return _customerId; }
        }
        public override void UpdateRow(TableRowBase baseRow)
        {
            TicketCustomersRow row = (TicketCustomersRow)baseRow;
            row.TicketId = _ticketId;
            row.CustomerId = _customerId;
        }
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get { return TableInfo.TicketId.Equal(ZenreTix.Data.S.Parameter(_ticketId)).And(TableInfo.CustomerId.Equal(ZenreTix.Data.S.Parameter(_customerId))); }
        }
    } // idx class
#endregion // IdxTicketIdCustomerId

#region CustomSearch
    /// <summary>
    /// Free-form query. The restriction starts as null and UpdateRow does nothing, so rows made by
    /// AddNew get no keys. OrderBy is created empty up front and exposed read-only, so callers add
    /// to it rather than replace it.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : TicketCustomersRows.TicketCustomersRowsIdx
    {
        private ZenreTix.Data.SQL.Restriction _restriction;
        private ZenreTix.Data.SQL.OrderBy _orderBy;

        public CustomSearch()
        {
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
        }
        public override void UpdateRow(TableRowBase row)
        {
        }
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get { return _restriction; }
        }
        protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }
        /// <summary>
        /// Unlike the key setters in the other index classes, this setter replaces the restriction
        /// without calling OnIndexChanged.
        /// </summary>
        public ZenreTix.Data.SQL.Restriction Restriction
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
        public ZenreTix.Data.SQL.OrderBy OrderBy
        {
            get
            {
                return _orderBy;
            }
        }
        /// <summary>
        /// The first call adopts rightHandSide as the restriction, and later calls combine the
        /// current restriction with it. For example, RestrictionAnd(a), then RestrictionOr(b), then
        /// RestrictionAnd(c) gives a.Or(b).And(c).
        /// </summary>
        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }
        /// <summary>
        /// Uses the same null handling as RestrictionAnd, so mixing the two builds the expression
        /// left to right in call order.
        /// </summary>
        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    } // idx class
#endregion // CustomSearch
} // class
}
