/*
 * Holds DashboardTileFieldRow objects in a typed collection on top of the base class's untyped
 * inner list, with helpers to iterate, filter, load and create rows. Rows are read from a data
 * reader, or fetched by passing an index object (IdxDashboardTileDefinitionId or CustomSearch) to
 * ToDashboardTileFieldRowsAsync. Each index supplies a restriction, and CustomSearch also supplies
 * an ordering. When the collection holds an index, its UpdateRow fills in key fields on every row
 * made by AddNew.
 */
namespace ZenreTix.CRM.Rows;

using System.Text;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class DashboardTileFieldRows : TableRowsBase {
    internal DashboardTileFieldRows(DashboardTileFieldRow.DashboardTileFieldRowIdxBase idx) : base(idx) { }
    public void ForEach(System.Action<DashboardTileFieldRow> whatToDo) {
        foreach (DashboardTileFieldRow current in _innerList) {
            whatToDo(current);
        }
    }
    /// <summary>
    /// Scans in list order and returns the first row that matches, or null when no row matches or
    /// the list is empty.
    /// </summary>
    public DashboardTileFieldRow Find(System.Predicate<DashboardTileFieldRow> condition) {
        foreach (DashboardTileFieldRow row in _innerList) {
            if (condition(row)) {
                return row;
            }
        }
        return null;
    }
    /// <summary>
    /// The result comes from CreateNew and holds the same row objects, not copies.
    /// </summary>
    public DashboardTileFieldRows FindAll(System.Predicate<DashboardTileFieldRow> condition) {
        DashboardTileFieldRows result = DashboardTileFieldRows.CreateNew();
        foreach (DashboardTileFieldRow row in _innerList) {
            if (condition(row)) {
                result.Add(row);
            }
        }
        return result;
    }

    /// <summary>
    /// The constructor is internal and needs an index, so other callers get instances from
    /// ClassFactory, cast to this type.
    /// </summary>
    public static DashboardTileFieldRows CreateNew() {
        return (DashboardTileFieldRows) ZenreTix.Factory.ClassFactory.Create(typeof(DashboardTileFieldRows));
    }

    public static async System.Threading.Tasks.Task<DashboardTileFieldRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default) => await query.ToDashboardTileFieldRowsAsync(cancellationToken);
    public static async System.Threading.Tasks.Task<DashboardTileFieldRows> GetFromIdxDashboardTileDefinitionIdAsync(int dashboardTileDefinitionId, System.Threading.CancellationToken cancellationToken = default) => await new IdxDashboardTileDefinitionId(dashboardTileDefinitionId).ToDashboardTileFieldRowsAsync(cancellationToken);

    /// <summary>
    /// Reads until ReadAsync returns false and converts each record using tableInfo, so an empty
    /// reader gives an empty collection. The reader is left open.
    /// </summary>
    public static async System.Threading.Tasks.Task<DashboardTileFieldRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.DashboardTileFieldTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default) {
        DashboardTileFieldRows rows = CreateNew();
        while(await reader.ReadAsync(cancellationToken)) {
            rows.Add(DashboardTileFieldRow.GetFromReader(reader, tableInfo));
        }
        return rows;
    }

    /// <summary>
    /// Hides the base indexer with a typed one; the cast holds as long as only
    /// DashboardTileFieldRow items were added.
    /// </summary>
    public new DashboardTileFieldRow this[int index] => ((DashboardTileFieldRow) _innerList[index]);
    public int Add(DashboardTileFieldRow row) {
        return base.Add(row);
    }
    /// <summary>
    /// Adds rows in enumeration order and returns this, so calls can be chained.
    /// </summary>
    public DashboardTileFieldRows AddRange(System.Collections.Generic.IEnumerable<DashboardTileFieldRow> rows) {
        foreach (DashboardTileFieldRow row in rows) {
            base.Add(row);
        }
        return this;
    }
    /// <summary>
    /// The row goes through CreateChild before it is appended, so any index values are already set
    /// on it.
    /// </summary>
    public DashboardTileFieldRow AddNew() {
        DashboardTileFieldRow row = (DashboardTileFieldRow)CreateChild();
        base.Add(row);
        return row;
    }

    public void Remove(DashboardTileFieldRow row) {
        base.Remove(row);
    }
    /// <summary>
    /// With an index present, the row's sentries are detached, UpdateRow writes the key fields, and
    /// the sentries are then added back. The key assignment is therefore made while the row carries
    /// no sentries.
    /// </summary>
    protected override TableRowBase CreateChild() {
        DashboardTileFieldRow row = (DashboardTileFieldRow) ZenreTix.Factory.ClassFactory.Create(typeof(DashboardTileFieldRow));
        if (_idx != null) {
            ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(sentries);
        }
        return row;
    }
    public DashboardTileFieldRow[] ToArray() {
        return (DashboardTileFieldRow[]) _innerList.ToArray(typeof(DashboardTileFieldRow));
    }

    public override string ToString() {
        StringBuilder result = new StringBuilder();
        // Example: with 7 rows the text is "7 :", then the first five rows, each on its own line,
        // then a line with "...".
        _ = result.AppendFormat("{0} :", Count);
        for (int i = 0; i < System.Math.Min(5, Count); i++) {
            _ = result.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
        }
        if (Count > 5) { _ = result.AppendFormat("{0}...", System.Environment.NewLine); }
        return result.ToString();
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class DashboardTileFieldRowsIdx : DashboardTileFieldRow.DashboardTileFieldRowIdxBase {
        protected DashboardTileFieldRowsIdx() : base() { }
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxDashboardTileDefinitionId : DashboardTileFieldRowsIdx {
        private int _dashboardTileDefinitionId;
        public IdxDashboardTileDefinitionId(int dashboardTileDefinitionId) {
            _dashboardTileDefinitionId = dashboardTileDefinitionId;
        }
        public int DashboardTileDefinitionId {
            get { return _dashboardTileDefinitionId; }
            // Only the setter calls OnIndexChanged; the value set in the constructor does not call
            // it.
            set { _dashboardTileDefinitionId = value; OnIndexChanged(); }
        }
        /// <summary>
        /// Rows created through a collection with this index get this DashboardTileDefinitionId.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow) {
            DashboardTileFieldRow row = (DashboardTileFieldRow) baseRow;
            row.DashboardTileDefinitionId = _dashboardTileDefinitionId;
        }
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction {
            get {
                // Compares the DashboardTileDefinitionId column with the value, passed as a query
                // parameter.
                return TableInfo.DashboardTileDefinitionId.Equal(ZenreTix.Data.S.Parameter(_dashboardTileDefinitionId));
            }
        }
    }
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : DashboardTileFieldRowsIdx {
        private ZenreTix.Data.SQL.Restriction _restriction;
        private ZenreTix.Data.SQL.OrderBy _orderBy;
        public CustomSearch() {
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
        }
        /// <summary>
        /// Left empty: a free-form search has no key value to copy into new rows.
        /// </summary>
        public override void UpdateRow(TableRowBase row) {
        }
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction { get { return _restriction; } }
        protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy { get { return _orderBy; } }
        public ZenreTix.Data.SQL.Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
        public ZenreTix.Data.SQL.OrderBy OrderBy { get { return _orderBy; } }
        /// <summary>
        /// The first call only stores the restriction; later calls wrap the restriction built so
        /// far. Example: RestrictionAnd(a), RestrictionAnd(b), then RestrictionOr(c) gives
        /// a.And(b).Or(c).
        /// </summary>
        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide) {
            if (_restriction == null) { _restriction = rightHandSide; } else { _restriction = _restriction.And(rightHandSide); }
        }
        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide) {
            if (_restriction == null) { _restriction = rightHandSide; } else { _restriction = _restriction.Or(rightHandSide); }
        }
    }

}
