namespace ZenreTix.CRM.Rows;

using ZenreTix.Factory;
using ZenreTix.CRM.Security;

using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

/// <summary>
/// This is a typed collection of CacheTablesRow, and its optional index stamps the index key onto
/// rows it creates.
/// </summary>
[ExcludeFromCodeCoverage]
public class CacheTablesRows : TableRowsBase
{
    internal CacheTablesRows(CacheTablesRow.CacheTablesRowIdxBase idx) : base(idx) { }

    public void ForEach(Action<CacheTablesRow> whatToDo)
    {
        foreach (CacheTablesRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    public CacheTablesRow Find(Predicate<CacheTablesRow> condition)
    {
        foreach (CacheTablesRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }

        // Null means that no row matched, including when the collection is empty.
        return null;
    }

    public CacheTablesRows FindAll(Predicate<CacheTablesRow> condition)
    {
        // The result is built through the factory, so it has no index and its rows are not
        // restamped. Matching rows are shared with this collection, not copied.
        CacheTablesRows rtnVal = CreateNew();
        foreach (CacheTablesRow row in _innerList)
        {
            if (condition(row))
            {
                rtnVal.Add(row);
            }
        }

        return rtnVal;
    }
    /// <summary>
    /// Creates an empty CacheTablesRows. You must use this static
    /// method instead of the ClassFactory.Create(typeof(TableRows));
    /// </summary>
    /// <returns>A new instance of the CacheTablesRows.</returns>
    public static CacheTablesRows CreateNew()
    {
        // Creating the collection through the class factory lets a registered substitute type be
        // returned, and the cast fails if that type does not derive from CacheTablesRows.
        return (CacheTablesRows)ClassFactory.Create(typeof(CacheTablesRows));
    }

    /// <summary>
    /// Performs the query specified in the custom search object and returns its results to you.
    /// Use the Search property of the CacheTablesRows instance to get the query, change it and execute it.
    /// </summary>
    /// <param name="query">The query which to execute</param>
    /// <returns>A new instance of the CacheTablesRows with the appropriate data.</returns>
    public static async Task<CacheTablesRows> GetFromCustomSearchAsync(CacheTablesRows.CustomSearch query,
        CancellationToken cancellationToken = default)
    {
        return (await query.ToCacheTablesRowsAsync(cancellationToken));
    }

    /// <summary>
    /// Gets the data based on an index. See the class definitions to see which indices
    /// are available on this class and what they can do for you some neat stuff.
    /// </summary>
    /// <param name="tableId">Filter to only get table-IDs with this table-column value.</param>
    /// <returns>A new CacheTablesRows instance with the requested data.</returns>
    public static async Task<CacheTablesRows> GetFromIdxTableIdAsync(short tableId, CancellationToken cancellationToken = default)
    {
        // The index's restriction limits the query to rows whose TableId equals tableId.
        return (await new CacheTablesRows.IdxTableId(tableId).ToCacheTablesRowsAsync(cancellationToken));
    }

    /// <summary>
    /// Gets all data from the reader. The data is converted to
    /// strongly typed data as the column's DataType.
    /// </summary>
    /// <param name="reader">The reader that is to give you the data.</param>
    /// <param name="tableInfo">An optimization for caching the column
    /// order. If you have one already, you should provide it, else it
    /// will just make a new cache one.</param>
    /// <returns>A new CacheTablesRows object all set with your data.</returns>
    public static async Task<CacheTablesRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.CacheTablesTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        CacheTablesRows result = CacheTablesRows.CreateNew();
        // The reader is read to its end and is not closed here, so disposing it is the caller's
        // job.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(CacheTablesRow.GetFromReader(reader, tableInfo));
        }

        return (result);
    }

    /// <summary>
    /// Gets the strongly typed CacheTablesRow at the certain index.
    /// </summary>
    /// <param name="index">The index to get the row from.</param>
    /// <returns>A CacheTablesRow with the data from the row.</returns>
    public new CacheTablesRow this[int index]
    {
        // The cast throws if a row of another type was put into the list through the base class.
        get { return (CacheTablesRow)_innerList[index]; }
    }

    /// <summary>
    /// Same as ArrayList.Add();. Adds a CacheTablesRow to the collection.
    /// </summary>
    /// <param name="row">The row to add.</param>
    public int Add(CacheTablesRow row)
    {
        return base.Add(row);
    }

    public CacheTablesRows AddRange(IEnumerable<CacheTablesRow> rows)
    {
        foreach (CacheTablesRow row in rows)
        {
            // Rows are appended as given, and the index does not set their TableId.
            base.Add(row);
        }

        return this;
    }

    public CacheTablesRow AddNew()
    {
        // CreateChild runs before the row is added, so the index key is already set on the new row
        // when it enters the list.
        CacheTablesRow newRow = (CacheTablesRow)CreateChild();
        base.Add(newRow);
        return newRow;
    }

    /// <summary>
    /// Same as ArrayList.Remove(). Removes a row from the collection.
    /// </summary>
    /// <param name="row">The row to remove.</param>
    public void Remove(CacheTablesRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// CreateChild is called when the collection creates a new
    /// row for a collection. We use it just to make sure that
    /// the row-index is updated correctly.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        CacheTablesRow result = (CacheTablesRow)ClassFactory.Create(typeof(CacheTablesRow));

        if (_idx != null)
        {
            // The sentries are detached while the index writes the key, so that setting TableId is
            // not checked against them, and are restored afterwards.
            SentryCollection tmp = this.RemoveSentriesFrom(result);
            _idx.UpdateRow(result);
            result.Sentries.Add(tmp);
        }
        return result;
    }

    /// <summary>
    /// Converts the data in this object to a strongly typed array.
    /// </summary>
    /// <returns>An array of CacheTablesRow objects.</returns>
    public CacheTablesRow[] ToArray()
    {
        return (CacheTablesRow[])(_innerList.ToArray(typeof(CacheTablesRow)));
    }

    /// <summary>
    /// Gets a string representation of the object.
    /// </summary>
    /// <returns>A string with the following format:
    /// Count :
    ///  pk : [Count]
    ///  pk : [Index 0]
    ///  pk : [Index 1]
    ///  ... only first five entries
    /// </returns>
    public override string ToString()
    {
        StringBuilder result = new StringBuilder();
        result.AppendFormat("{0} :", Count);
        // Only the first five rows are listed, and an ellipsis line marks that more exist.
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }
        if (Count > 5) { result.AppendFormat("{0}...", Environment.NewLine); }
        return result.ToString();
    }
    [ExcludeFromCodeCoverage]
    public abstract class CacheTablesRowsIdx : CacheTablesRow.CacheTablesRowIdxBase
    {
        protected CacheTablesRowsIdx() : base() { }
    }

    /// <summary>
    /// TableId column as index.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxTableId : CacheTablesRows.CacheTablesRowsIdx
    {
        private short _tableId;
        /// <summary>
        /// Creates a new index.
        /// </summary>
        /// <param name="tableId">Filter that returns rows with this table-id.</param>
        public IdxTableId(short tableId)
            : base()
        {
            _tableId = tableId;
        }

        /// <summary>
        /// Set or get the value for TableId
        /// 
        /// Filter that returns rows with this table-id.
        /// </summary>
        public short TableId
        {
            get { return (_tableId); }
            // Changing the key raises OnIndexChanged so that dependents can react to the new
            // value.
            set { _tableId = value; OnIndexChanged(); }
        }

        /// <summary>
        /// New rows created under this index get its TableId, which keeps them inside its filter.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((CacheTablesRow)baseRow).TableId = _tableId;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get { return TableInfo.TableId.Equal(ZenreTix.Data.S.Parameter(_tableId, true)); }
        }
    }

    /// <summary>
    /// This is a custom search index. It takes in a restriction and an order by to
    /// get the data that you want.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : CacheTablesRows.CacheTablesRowsIdx
    {
        private ZenreTix.Data.SQL.Restriction _restriction;
        private ZenreTix.Data.SQL.OrderBy _orderBy;

        public CustomSearch()
            : base()
        {
            // OrderBy has no setter, so it is created once here to make sure it is never null.
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// A custom search has no single key column, so new rows are left unchanged.
        /// </summary>
        public override void UpdateRow(TableRowBase row) { }
        #region Index overrides
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get { return _restriction; }
        }
        protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }
        #endregion

        #region Public properties
        /// <summary>the restriction for this class. You can set and change it as you wish.</summary>
        public ZenreTix.Data.SQL.Restriction Restriction
        {
            get { return (_restriction); }
            set { _restriction = value; }
        }

        /// <summary>The order by the collection is going to be queried with.
        /// You can't set this, but you can of course modify it as you please
        /// at any time.</summary>
        public ZenreTix.Data.SQL.OrderBy OrderBy
        {
            get
            {
                return (_orderBy);
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Ands the current setting of the class to what you supplied.
        /// </summary>
        /// <param name="rightHandSide">The new restriction that you want to get AND'ed</param>
        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // With no restriction yet, the right-hand side becomes the whole restriction, so And
            // and Or behave the same on first use.
            if (_restriction == null) { _restriction = rightHandSide; return; }
            _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Ors the current restriction with a new one.
        /// </summary>
        /// <param name="rightHandSide">The restriction to new restriction to get OR'ed.</param>
        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // RestrictionOr also adopts the argument as it is when nothing is set yet.
            if (_restriction == null) { _restriction = rightHandSide; return; }
            _restriction = _restriction.Or(rightHandSide);
        }
        #endregion
    }
}
