/*
 * Holds a typed list of SListShipmentRow objects on top of TableRowsBase and provides query
 * objects that load it. IdxListId and IdxShipmentId each produce an equality restriction on one
 * column, and CustomSearch lets callers build a restriction and ordering piece by piece. The
 * static GetFrom methods create such an object and load the rows through ToSListShipmentRowsAsync.
 * When a collection has an index, CreateChild uses the index's UpdateRow to copy the key value
 * onto each row made by AddNew, so new rows match the filter they were loaded by.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

using static ZenreTix.Data.S;

[ExcludeFromCodeCoverage]
public class SListShipmentRows : TableRowsBase
{
    #region Constructors

    internal SListShipmentRows(SListShipmentRow.SListShipmentRowIdxBase idx)
        : base(idx)
    {
    }

    #endregion

    #region Indexes

    [ExcludeFromCodeCoverage]
    public abstract class SListShipmentRowsIdx : SListShipmentRow.SListShipmentRowIdxBase
    {
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxListId : SListShipmentRowsIdx
    {
        #region Constructors

        /// <summary>
        /// Stores the list id that both the restriction and new rows use.
        /// </summary>
        public IdxListId(int listId)
        {
            _listId = listId;
        }

        #endregion

        #region Properties

        private int _listId;

        public int ListId
        {
            get
            {
                return _listId;
            }
            set
            {
                _listId = value;
                // OnIndexChanged is called only after the field already holds the new value.
                OnIndexChanged();
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Stamps the filter's list id onto a row created for this collection.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((SListShipmentRow) baseRow).ListId = _listId;
        }

        #endregion
        
        protected override Restriction InnerRestriction
        {
            // Compares against a parameter rather than inlining the number into the SQL.
            get { return TableInfo.ListId.Equal(Parameter(_listId)); }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxShipmentId : SListShipmentRowsIdx
    {
        #region Constructors

        public IdxShipmentId(int shipmentId)
        {
            _shipmentId = shipmentId;
        }

        #endregion

        #region Properties

        private int _shipmentId;

        public int ShipmentId
        {
            get
            {
                return _shipmentId;
            }
            set
            {
                _shipmentId = value;
                // Same order as in IdxListId: the field is assigned before OnIndexChanged runs.
                OnIndexChanged();
            }
        }

        #endregion
        #region Methods

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((SListShipmentRow) baseRow).ShipmentId = _shipmentId;
        }

        #endregion
        
        protected override Restriction InnerRestriction
        {
            get { return TableInfo.ShipmentId.Equal(Parameter(_shipmentId)); }
        }
    }

    #endregion

    #region QueryObject

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SListShipmentRowsIdx
    {
        #region Constructors
        
        public CustomSearch()
        {
            // The ordering object is created once and exposed through OrderBy, so callers change
            // it in place rather than replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        #endregion

        #region Members

        private Restriction? _restriction;
        private OrderBy _orderBy;
        #endregion

        #region Methods

        /// <summary>
        /// A free-form restriction has no single key value to copy, so new rows are left untouched.
        /// </summary>
        public override void UpdateRow(TableRowBase row) { } // Not relevant...

        #endregion

        protected override Restriction? InnerRestriction
        {
            get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        public Restriction? Restriction
        {
            get { return _restriction; }
            set
            {
                // Assigning replaces whatever RestrictionAnd or RestrictionOr built up before.
                _restriction = value;
            }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// The first call on an empty search just stores the condition. Later calls wrap the
        /// existing one, so a, then Or b, then And c yields (a Or b) And c: the order of calls sets
        /// the grouping.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }

            _restriction = _restriction.And(rightHandSide);
        }

        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }

            _restriction = _restriction.Or(rightHandSide);
        }
    }

    #endregion

    #region Methods

    public void ForEach(Action<SListShipmentRow> whatToDo)
    {
        foreach (SListShipmentRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Returns the first match in list order, or null when nothing matches or the list is empty.
    /// </summary>
    public SListShipmentRow? Find(Predicate<SListShipmentRow> condition)
    {
        foreach (SListShipmentRow row in _innerList)
        {
            if (condition(row)) return row;
        }
        return null;
    }

    public SListShipmentRows FindAll(Predicate<SListShipmentRow> condition)
    {
        // The new collection holds the same row objects, not copies, so edits through either
        // collection affect both.
        SListShipmentRows rows = CreateNew();

        foreach (SListShipmentRow row in _innerList)
        {
            if (condition(row)) rows.Add(row);
        }
        return rows;

    }

    public static SListShipmentRows CreateNew()
        => (SListShipmentRows) ClassFactory.Create(typeof(SListShipmentRows));

    public static async Task<SListShipmentRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) =>
        await query.ToSListShipmentRowsAsync(cancellationToken);

    public static async Task<SListShipmentRows> GetFromIdxListIdAsync(int listId, CancellationToken cancellationToken = default) =>
        await new IdxListId(listId).ToSListShipmentRowsAsync(cancellationToken);

    public static async Task<SListShipmentRows> GetFromIdxShipmentIdAsync(int shipmentId, CancellationToken cancellationToken = default) =>
        await new IdxShipmentId(shipmentId).ToSListShipmentRowsAsync(cancellationToken);

    /// <summary>
    /// Reads until the reader reports no more rows and leaves the reader open; the caller owns it.
    /// </summary>
    public static async Task<SListShipmentRows> GetFromReaderAsync(SoDataReader reader, SListShipmentTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        SListShipmentRows result = CreateNew();

        while (await reader.ReadAsync(cancellationToken))
            result.Add(SListShipmentRow.GetFromReader(reader, tableInfo));

        return result;
    }

    #endregion

    public SListShipmentRow this[int index] => (SListShipmentRow) _innerList[index];

    public new int Add(SListShipmentRow row) => base.Add(row);

    /// <summary>
    /// Returns this so calls can be chained.
    /// </summary>
    public SListShipmentRows AddRange(IEnumerable<SListShipmentRow> rows)
    {
        foreach (SListShipmentRow row in rows) base.Add(row);
        return this;
    }

    public SListShipmentRow AddNew()
    {
        // CreateChild applies the index values before the row is added to the list.
        var newRow = (SListShipmentRow) CreateChild();
        base.Add(newRow);
        return newRow;
    }

    public new void Remove(SListShipmentRow row) => base.Remove(row);

    protected override TableRowBase CreateChild()
    {
        var row = (SListShipmentRow) ClassFactory.Create(typeof(SListShipmentRow));
        if (_idx != null)
        {
            // The sentries are detached while UpdateRow writes the index values and re-attached
            // afterwards, so those writes happen without them attached.
            var test = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(test);
        }

        return row;
    }

    public SListShipmentRow[] ToArray() => (SListShipmentRow[]) _innerList.ToArray(typeof(SListShipmentRow));

    /// <summary>
    /// Prints the count, then at most five rows each on a new line, then "..." if there are more.
    /// With 7 rows that is "7 :", five row lines and "...".
    /// </summary>
    public override string ToString()
    {
        StringBuilder retVal = new StringBuilder();
        retVal.AppendFormat("{0} :", Count);
        for (int i = 0; i < System.Math.Min(5, Count); i++) 
            retVal.AppendFormat("{0}{1}", Environment.NewLine, this[i]);

        if (Count > 5)
            retVal.AppendFormat("{0}...", Environment.NewLine);

        return retVal.ToString();
    }
}
