using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using System;
using System.Linq;
using ZenreTix;
namespace ZenreTix.CRM.Rows;
using Microsoft.Data.SqlClient;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.IO;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
// CS1591 Compensation for missing comments on member variables.
#pragma warning disable 1591

/// <summary>
/// Provides typed access to LantaVioIdlist table.
/// </summary>
[ExcludeFromCodeCoverage]
public class LantaVioIdlistRows : TableRowsBase
{
    internal LantaVioIdlistRows(LantaVioIdlistRow.LantaVioIdlistRowIdxBase idx) : base(idx)
    {
    }

    /// <summary>   Executes the procedure described by the whatToDo delegate for each row.</summary>
    /// <param name="whatToDo">     The delegate that defines the action to carry out for each row.</param>
    public void ForEach(System.Action<LantaVioIdlistRow> whatToDo)
    {
        // The delegate must not add or remove rows in this collection while the loop runs.
        foreach (LantaVioIdlistRow row in _innerList) {
            whatToDo(row);
        }
    }

    /// <summary>   Search for the row matching the specified condition.</summary>
    /// <param name="condition">        A delegate that defines the condition.</param>
    /// <returns>   The found row, or null if no matching row could be found.</returns>
    public LantaVioIdlistRow? Find(System.Predicate<LantaVioIdlistRow> condition)
    {
        // The first match in list order wins; later matches are ignored.
        foreach (LantaVioIdlistRow row in _innerList) {
            if (condition(row)) {
                return row;
            }
        }
        return null;
    }

    /// <summary>   Find all rows matching the specified condition.</summary>
    /// <param name="condition">        The condition.</param>
    /// <returns>   A new <see cref="LantaVioIdlistRows"/> object containing the found rows.</returns>
    public LantaVioIdlistRows FindAll(System.Predicate<LantaVioIdlistRow> condition)
    {
        // The result is a new, separate collection, but the rows in it are the same objects, so
        // changes to them show in both collections.
        LantaVioIdlistRows rows = CreateNew();
        foreach (LantaVioIdlistRow row in _innerList) {
            if (condition(row)) {
                rows.Add(row);
            }
        }
        return rows;
    }

    /// <summary>   Creates a new <see cref="LantaVioIdlistRows"/> object.</summary>
    /// <returns>   A new LantaVioIdlistRows object.</returns>
    public static LantaVioIdlistRows CreateNew()
    {
        return (LantaVioIdlistRows)ClassFactory.Create(typeof(LantaVioIdlistRows));
    }

	/// <summary>
    /// Page through an opened query and build a collection of LantaVioIdlist rows.
    /// </summary>
    /// <param name="query">      Custom search implemenation for LantaVioIdlist.</param>
	/// <param name="cancellationToken">   The token to cancel the request.</param>
    /// <returns>   The opened query.</returns>
    public static async Task<LantaVioIdlistRows> GetFromCustomSearchAsync(LantaVioIdlistRows.CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToLantaVioIdlistRowsAsync(cancellationToken);
    }

	/// <summary>
    /// Page through an opened reader and build a collection of LantaVioIdlist rows.
    ///
    /// A note on pairing between rows from Database and the LantaVioIdlistRows collection. Only one row per LantaVioIdlist.ID will be added. Additional rows with the same Id will be discarded.
    /// </summary>
    /// <param name="reader">      An open SqlDataReader.</param>
    /// <returns>   The opened reader.</returns>
	/// <param name="cancellationToken">   The token to cancel the request.</param>
    public static async Task<LantaVioIdlistRows> GetFromReaderAsync(SoDataReader reader, LantaVioIdlistTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        var result = CreateNew();
        // The reader is consumed to its end and left open for the caller.
        while(await reader.ReadAsync(cancellationToken))
        {
            // Every row read is added here; nothing in this loop discards rows with the same id.
            result.Add(LantaVioIdlistRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }
     

    /// <summary>
    /// Indexing support.
    /// </summary>
    public LantaVioIdlistRow this[int index] {
        // An out-of-range index throws rather than returning null.
        get { return (LantaVioIdlistRow)_innerList[index]; }
    }
  
#region From TableRows
    /// <summary>
    /// Add a row to the list.
    /// 
    /// You will normally use AddNew() to create and add a new row to a list.
    /// </summary>
    /// <param name="row"></param>
    /// <returns>Should always be 0 since this generic table doesn't have a single primary key.</returns>
    public new int Add(LantaVioIdlistRow row) {
        return base.Add(row);
    }

    /// <summary>  Add rows to the list.
    ///
    /// You will normally use AddNew() to create and add a new row to a list.</summary>
    /// <param name="rows"> This item is a collection that supports IEnumerable, and contains LantaVioIdlistRow objects.</param>
    /// <returns> This LantaVioIdlistRows object.</returns>
    public LantaVioIdlistRows AddRange(IEnumerable<LantaVioIdlistRow> rows) {
        foreach(var row in rows) {
            // Each row goes through the base add directly; the rows are not checked and duplicates
            // are kept.
            base.Add(row);
        }
        return this;
    }


    /// <summary>
    /// Creates a new list item which will be part of this collection. The item will have an uninitialized primary key.
    /// </summary>
    /// <returns>A new LantaVioIdlistRow object.</returns>
    public LantaVioIdlistRow AddNew() {

        // The new row is filled from this collection's index, if one was given, before it is
        // added.
        LantaVioIdlistRow row = (LantaVioIdlistRow)CreateChild();
        base.Add(row);
        return row;
    }

    /// <summary>
    /// Remove a row from the list.
    /// </summary>
    /// <param name="row">A row in the list that is to be removed.</param>
    public void Remove(LantaVioIdlistRow row) {
        base.Remove(row);
    }

    /// <summary>
    /// Creates a single object which can be added to the collection.
    /// Data will be provided by a reader, so we can't initialize anything.
    /// </summary>
    /// <returns></returns>
    protected override TableRowBase CreateChild()
    {
        LantaVioIdlistRow row = (LantaVioIdlistRow)ClassFactory.Create(typeof(LantaVioIdlistRow));
        // Without an index the row is returned as created, with its sentries untouched.
        if (_idx != null) {
            // Sentries are detached before the index fills the row, so the values it writes go
            // into the row without passing through them, and are reattached afterwards.
            SentryCollection sc = RemoveSentriesFrom(row);

            _idx.UpdateRow(row);

            row.Sentries.Add(sc);
        }
        return row;
    }

    /// <summary>
    /// Copies items from this list to the specified array. Items in .NET Array are stored right after each other. 
    /// </summary>
    /// <returns>A .NET Array containing all rows from this collection.</returns>
    public LantaVioIdlistRow[] ToArray() {
        // Throws if the list holds an item that is not an LantaVioIdlistRow.
        return (LantaVioIdlistRow[])_innerList.ToArray(typeof(LantaVioIdlistRow));
   }

#endregion

    /// <summary>
    /// Produce a table containing the first 5 rows for debugging purposes.
    /// </summary>
    /// <returns>A string formatted table view of the rows in this collection.</returns>
    public override String ToString() {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        // At most five rows are printed, after the total count, so large collections stay short.
        for(int i = 0; i < Math.Min(5, Count); i++) {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
        }
        // The trailing ellipsis marks that rows beyond the first five were left out.
        if (Count > 5) {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }
        return sb.ToString();
    }

    /// <summary>
    /// Provides schema for how this object can be created. Also used for search.
    /// </summary>

    [ExcludeFromCodeCoverage]
    public abstract class LantaVioIdlistRowsIdx : LantaVioIdlistRow.LantaVioIdlistRowIdxBase
    {
        /// <summary>
        /// Hide constructor - there is no need for anyone to create an instance of this class.
        /// </summary>
        protected LantaVioIdlistRowsIdx()
        {
        }
    }
    


    /// <summary>
    /// This class allows you to put together a custom search on the LantaVioIdlist table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : LantaVioIdlistRowsIdx
    {

        // Where stuff
        private Restriction? _restriction;

        // Order by stuff
        private OrderBy _orderBy;

        /// <summary>
        /// Create a custom Search object to get more flexibility.
        /// </summary>

        public CustomSearch() : base()
        {
            // The order by is created once and never replaced; callers add columns to this object
            // through the OrderBy property.
            _orderBy = PrivateSelect.CreateOrderBy();
        }
        /// <summary>
        /// Update the index columns from a row.
        /// </summary>
        /// /// <param name="row">Unused parameter.</param>
        public override void UpdateRow(TableRowBase row) {
            // You cannot instantiate CustomSearch but you can override UpdateRow()
        }

        /// <summary>
        /// Allows LantaVioIdlistRows to access the restriction.
        /// </summary>
        protected override ZenreTix.Data.SQL.Restriction? InnerRestriction {
            get {
                return _restriction;
            }
        }

        /// <summary>
        /// Allows LantaVioIdlistRows to access the order by columns.
        /// </summary>
        protected override OrderBy InnerOrderBy {
            get {
                return _orderBy;
            }
        }

        /// <summary>
        /// Allows LantaVioIdlistRows to access the restriction.
        ///  
        /// if you do want to set it, make sure it is a fully qualified custom restriction. effectively meaning, has been added to sql only once.
        /// </summary>
        public Restriction? Restriction {
            get {
                return _restriction;
            }
            set {
                // The value is stored as is, replacing any restriction built with RestrictionAnd
                // or RestrictionOr; null means no restriction.
                _restriction = value;
            }

        }

        /// <summary>
        /// Allows LantaVioIdlistRows to access the order by columns.
        /// </summary>
        public OrderBy OrderBy {
            get {
                return _orderBy;
            }
        }


        /// <summary>
        /// Add custom criterion to simple criterion that match every row.
        /// </summary>
        /// <remarks>If there is no current restriction, this restriction will be used as a notnull and concat (rather than for example 
        /// "rightHandSide=null and rightHandSide")</remarks>
        /// <param name="rightHandSide">The restriction that will be anded to the current one.</param>
        public void RestrictionAnd(Restriction rightHandSide) {
            // With no current restriction the new one is used alone, so the result never joins a
            // null left side.
            if (_restriction == null) {
                _restriction = rightHandSide;
                return;
            }
            // Each call joins the whole current restriction with the new one: A, then And B, then
            // Or C gives (A and B) or C, so call order sets the grouping.
            _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Add custom criterion to simple criterion that match every row.
        /// </summary>
        /// <param name="rightHandSide">The restriction that will be ored to the current one.</param>

        public void RestrictionOr(Restriction rightHandSide) {
            // As in RestrictionAnd, the first restriction added is used alone.
            if (_restriction == null) {
                _restriction = rightHandSide;
                return;
            }
            _restriction = _restriction.Or(rightHandSide);
        }
    }


}
