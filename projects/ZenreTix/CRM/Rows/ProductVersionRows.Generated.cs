namespace ZenreTix.CRM.Rows;
using Data = ZenreTix.Data;

/// <summary>
/// Represents a group of ProductVersion Rows.
/// The ProductVersion Rows collection is the primary mechanism for working with rows
/// from the ProductVersion table.
/// It is iterateable.
/// </summary>
#pragma warning disable
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public partial class ProductVersionRows : TableRowsBase
{
    internal ProductVersionRows (global::ZenreTix.CRM.Rows.ProductVersionRow.ProductVersionRowIdxBase idx)
        : base(idx)
    {
    }

    #region List<>

    /// <summary>
    /// Performs the specified action against each row in this group.
    /// </summary>
    /// <param name="whatToDo">The action to perform on each row.</param>
    public void ForEach (global::System.Action<global::ZenreTix.CRM.Rows.ProductVersionRow> whatToDo)
    {
        foreach (global::ZenreTix.CRM.Rows.ProductVersionRow row in _innerList)
            whatToDo.Invoke (row);
    }

    /// <summary>
    /// Returns the first row that matches the given condition.
    /// </summary>
    /// <param name="condition">The condition to match against.</param>
    public global::ZenreTix.CRM.Rows.ProductVersionRow Find (global::System.Predicate<global::ZenreTix.CRM.Rows.ProductVersionRow> condition)
    {
        foreach (global::ZenreTix.CRM.Rows.ProductVersionRow row in _innerList)
            if (condition.Invoke (row))
                return row;

        // Null, not an exception, signals that no row matched; an empty collection also gives
        // null.
        return null;
    }

    /// <summary>
    /// Returns all rows that match the given condition.
    /// </summary>
    /// <param name="condition">The condition to match against.</param>
    public global::ZenreTix.CRM.Rows.ProductVersionRows FindAll (global::System.Predicate<global::ZenreTix.CRM.Rows.ProductVersionRow> condition)
    {
        // The results container comes from CreateNew, so it has no index, and rows added to it are
        // the same instances, not copies.
        global::ZenreTix.CRM.Rows.ProductVersionRows results = CreateNew();
        foreach (global::ZenreTix.CRM.Rows.ProductVersionRow row in _innerList)
            if (condition.Invoke (row))
                results.Add (row);

        return results;
    }

    #endregion

    /// <summary>
    /// Returns a new, empty ProductVersionRows container.
    /// </summary>
    public static new global::ZenreTix.CRM.Rows.ProductVersionRows CreateNew ()
    {
        // Built through the class factory rather than new, so the factory decides the concrete
        // type; the cast fails if it returns something else.
        return (global::ZenreTix.CRM.Rows.ProductVersionRows) global::ZenreTix.Factory.ClassFactory.Create (typeof (global::ZenreTix.CRM.Rows.ProductVersionRows));
    }

    #region Populating containers

    /// <summary>
    /// Invokes the given search and enumerates through the results (if any), placing them into a fresh ProductVersionRows container.
    /// </summary>
    /// <param name="query">The CustomSearch query to invoke.</param>
    public static async global::System.Threading.Tasks.Task<global::ZenreTix.CRM.Rows.ProductVersionRows> GetFromCustomSearchAsync (CustomSearch query, global::System.Threading.CancellationToken cancellationToken = default)
    {
        return await query.ToProductVersionRowsAsync (cancellationToken);
    }

    /// <summary>
    /// Enumerates through a raw SoDataReader, placing each result into a fresh ProductVersionRows container.
    /// </summary>
    /// <param name="reader">The SoDataReader to read.</param>
    /// <param name="tableInfo">The ProductVersionTableInfo that represents the underlying database table.</param>
    public static async global::System.Threading.Tasks.Task<global::ZenreTix.CRM.Rows.ProductVersionRows> GetFromReaderAsync (global::ZenreTix.Data.SoDataReader reader, global::ZenreTix.CRM.Data.ProductVersionTableInfo tableInfo, global::System.Threading.CancellationToken cancellationToken = default)
    {
        ProductVersionRows res = CreateNew();
        // Reads until the reader is exhausted; a reader with no rows gives an empty container, not
        // null.
        while (await reader.ReadAsync(cancellationToken))
            res.Add(ProductVersionRow.GetFromReader (reader, tableInfo));
        return res;
    }

    #endregion

    public new global::ZenreTix.CRM.Rows.ProductVersionRow this[int index]
    {
        // Indexing throws for an index outside 0 to Count minus 1.
        get { return (global::ZenreTix.CRM.Rows.ProductVersionRow) _innerList[index]; }
    }

    /// <summary>
    /// Adds a ProductVersionRow to the end of the ProductVersionRows collection.
    /// An existing row can be added with this method, or the AddNew() method can be used
    /// to create a new table row.
    /// </summary>
    /// <param name="row">The ProductVersionRow to add to the collection.</param>
    public int Add (global::ZenreTix.CRM.Rows.ProductVersionRow row)
    {
        return (base.Add (row));
    }

    /// <summary>
    /// Adds a collection of ProductVersionRow instances to the ProductVersionRows collection.
    /// </summary>
    /// <param name="rows">Any IEnumerable of T that contains a collection of ProductVersionRow, such as a Array of ProductVersionRow.</param>
    public global::ZenreTix.CRM.Rows.ProductVersionRows AddRange (global::System.Collections.Generic.IEnumerable<global::ZenreTix.CRM.Rows.ProductVersionRow> rows)
    {
        // Rows are added one at a time in the source's order, and the same collection is returned
        // so calls can be chained.
        foreach (global::ZenreTix.CRM.Rows.ProductVersionRow row in rows)
            base.Add (row);
        return this;
    }

    public global::ZenreTix.CRM.Rows.ProductVersionRow AddNew ()
    {
        // CreateChild binds the new row to this collection's index when there is one, before the
        // row is appended.
        ProductVersionRow newRow = (global::ZenreTix.CRM.Rows.ProductVersionRow) CreateChild();
        base.Add (newRow);
        return newRow;
    }

    /// <summary>
    /// Call this method from an Event handler to remove items from our collection.
    /// </summary>
    /// <param name="row">The ProductVersionRow to remove from the collection.</param>
    public void Remove (global::ZenreTix.CRM.Rows.ProductVersionRow row)
    {
        base.Remove (row);
    }

    /// <summary>
    /// Creates a single, unbound ProductVersionRow.  This is the row that is normally added to the Rows constructor.
    /// </summary>
    protected override global::ZenreTix.CRM.Rows.TableRowBase CreateChild ()
    {
        ProductVersionRow childRow = (global::ZenreTix.CRM.Rows.ProductVersionRow) global::ZenreTix.Factory.ClassFactory.Create (typeof (global::ZenreTix.CRM.Rows.ProductVersionRow));
        // Without an index the child row stays unbound and keeps its own sentries.
        if (_idx != null)
        {
            // The sentries are taken off before the index fills in the row and put back
            // afterwards, so the index update leaves the row's existing sentries in place.
            global::ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(childRow);
            _idx.UpdateRow(childRow);
            childRow.Sentries.Add(sentries);
        }
        return childRow;
    }

    /// <summary>
    /// Gets the entire ProductVersionRows collection as an array
    /// </summary>
    public global::ZenreTix.CRM.Rows.ProductVersionRow[] ToArray()
    {
        return (global::ZenreTix.CRM.Rows.ProductVersionRow[])_innerList.ToArray(typeof(global::ZenreTix.CRM.Rows.ProductVersionRow));
    }

    /// <summary>
    /// Provides a showplan for the composition of this ProductVersionRows group.
    /// </summary>
    public override string ToString()
    {
        System.Text.StringBuilder results = new System.Text.StringBuilder();
        results.AppendFormat ("{0} :", Count);
        // At most the first five rows are listed, so a collection of 8 shows its count, five rows
        // and a trailing ellipsis.
        for (int i = 0; i < System.Math.Min (5, Count); i++)
            results.AppendFormat ("{0}{1}", System.Environment.NewLine, this[i].ToString());

        if (Count > 5)
            results.AppendFormat ("{0}...", System.Environment.NewLine);

        return results.ToString();
    }

    #region Nested Types
    /// <summary>
    /// To aid in database performance, the ProductVersionRows class will only return rows
    /// that meet specified query terms.  By formulating a ProductVersionRowsIdx,
    /// the ProductVersionRows class will understand which index will best be hit
    /// for a given database query, and return it to you.
    ///
    /// Specifcy a ProductVersionRowsIdx in the GetProductVersionRows method,
    /// as in ProductVersionRows.GetProductVersionRows (new ProductVersionByPrimaryKeys()).
    ///
    /// As no ProductVersionRowsIdx type has been defined for this DataType, the
    /// CustomSearch type may be used to query Entities directly.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class ProductVersionRowsIdx : ProductVersionRow.ProductVersionRowIdxBase
    {
        protected ProductVersionRowsIdx()
        {
        }
    }          // ProductVersionRowsIdx


    /// <summary>
    /// Used to query the Entity directly using a raw ZenreTix.Data.SQL.Restriction or an
    /// ZenreTix.Data.SQL.OrderBy.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ProductVersionRows.ProductVersionRowsIdx
    {
        Data.SQL.Restriction _restriction = null;
        Data.SQL.OrderBy _orderBy = null;

        public CustomSearch()
        {
            // OrderBy has no setter, so an order is built here and callers add to this one object;
            // it is never null.
            _orderBy = Data.SQL.PrivateSelect.CreateOrderBy();
        }

        // This method is unreachable, but has to be implemented because it's abstract in the ancestor class
        public override void UpdateRow(TableRowBase row) {}

        /// <summary>
        /// The restriction stays null until set, which the base class receives as no restriction at
        /// all.
        /// </summary>
        protected override Data.SQL.Restriction InnerRestriction
        { get { return _restriction; } }

        protected override Data.SQL.OrderBy InnerOrderBy
        { get { return _orderBy; } }

        #region CustomSearch(...)
        /// <summary>
        /// Compares a field value to a valid index into the database.
        /// </summary>
        public Data.SQL.Restriction Restriction
        { get { return _restriction; } set { _restriction = value; } }

        /// <summary>
        /// Orders the results of a given database query.
        /// </summary>
        public Data.SQL.OrderBy OrderBy
        { get { return _orderBy; } }

        /// <summary>
        /// Ands the given restriction to the existing one
        /// </summary>
        public void RestrictionAnd (Data.SQL.Restriction rightHandSide)
        {
            // The first restriction added is kept as given, since there is nothing yet to combine
            // it with.
            if( _restriction == null )
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And( rightHandSide );
        }

        /// <summary>
        /// Ors the given restriction to the existing one
        /// </summary>
        public void RestrictionOr (Data.SQL.Restriction rightHandSide)
        {
            // Each Or wraps everything added so far, so And and Or calls combine strictly left to
            // right in call order: A, then And B, then Or C gives (A and B) or C.
            if( _restriction == null )
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or( rightHandSide );
        }
        #endregion

    }  // CustomSearch
    #endregion
}
#pragma warning restore CS0618
