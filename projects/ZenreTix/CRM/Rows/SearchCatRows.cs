using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.Schema;
using ZenreTix.Factory;
using ZenreTix.Util;
using ZenreTix.CRM.Data.Internals;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.DeleteApi;

namespace ZenreTix.CRM.Rows
{
  [ExcludeFromCodeCoverage]
  public partial class SearchCatRows : TableRowsBase
  {
    // Constructor is internal. Indexed TableRows are crated in the Index inner classes
    internal SearchCatRows(SearchCatRow.SearchCatRowIdxBase idx)
      : base(idx)
    {
    }

    /// <summary>
    /// Execute an action on each member
    /// </summary>
    public void ForEach(Action<SearchCatRow> whatToDo)
    {
      foreach (SearchCatRow row in _innerList)
      {
        whatToDo(row);
      }
    }

    /// <summary>
    /// Executes a Find on ZenreTix.Collections.List
    /// </summary>
    public SearchCatRow Find(Predicate<SearchCatRow> condition)
    {
      foreach (SearchCatRow row in _innerList)
      {
        // Only the first matching row is returned; null means no row matched.
        if (condition(row)) return row;
      }
      return null;
    }

    /// <summary>
    /// Executes a FindAll on ZenreTix.Collections.List<>
    /// </summary>
    public SearchCatRows FindAll(Predicate<SearchCatRow> condition)
    {
      // The result is a new unindexed collection that holds the same row objects, not copies.
      SearchCatRows searchCatRowsCollection = CreateNew();
      foreach (SearchCatRow row in _innerList)
      {
        if (condition(row))
          searchCatRowsCollection.Add(row);
      }
      return searchCatRowsCollection;
    }

    /// <summary>
    /// Static create instance method
    /// Useful from other assemblies, as the indexed new methods are internal.
    /// </summary>
    public static SearchCatRows CreateNew()
    {
      // Made through the factory so a registered subclass can be returned; that is why the result
      // is cast.
      return (SearchCatRows)ClassFactory.Create(typeof(SearchCatRows));
    }
    
    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<SearchCatRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
      return await query.ToSearchCatRowsAsync(cancellationToken);
    }

    public static async Task<SearchCatRows> GetFromReaderAsync(
      SoDataReader reader,
      SearchCatTableInfo tableInfo,
      System.Threading.CancellationToken cancellationToken = default)
    {
      SearchCatRows result = CreateNew();
      // Reads until the reader runs out, so the rows come from the reader's current position
      // onward and the reader is left used up.
      while (await reader.ReadAsync(cancellationToken))
      {
        result.Add(SearchCatRow.GetFromReader(reader, tableInfo));
      }
      return result;
    }
    
    /// <summary>
    /// Indexed access
    /// </summary>
    public SearchCatRow this[int index]
    {
      // Throws if index is out of range, and the cast fails if anything other than a SearchCatRow
      // was stored.
      get { return (SearchCatRow)_innerList[index]; }
    }

    /// <summary>
    /// Add a SearchCatRow
    /// </summary>
    /// <returns>Index of added member</returns>
    public int Add(SearchCatRow row)
    {
      return base.Add(row);
    }

    /// <summary>
    /// Add a collection of SearchCatRow
    /// </summary>
    public SearchCatRows AddRange(IEnumerable<SearchCatRow> rows)
    {
      foreach (SearchCatRow row in rows)
      {
        base.Add(row);
      }
      return this;
    }

    /// <summary>
    /// Adds a new child, uses a new .NET new
    /// </summary>
    public SearchCatRow AddNew()
    {
      SearchCatRow searchCatRow = (SearchCatRow)CreateChild();
      base.Add(searchCatRow);
      return searchCatRow;
    }

    /// <summary>
    /// Remove SearchCatRow from collection
    /// </summary>
    public void Remove(SearchCatRow row)
    {
      base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
      //Create new SearchCatRow
      //Do not add, we don't know which child collection is wanted
      SearchCatRow searchCatRow = (SearchCatRow)ClassFactory.Create(typeof(SearchCatRow));

      // Without an index the row is returned exactly as the factory made it.
      if (_idx != null)
      {
        // Sentries are taken off before the index update and put back afterwards, so UpdateRow
        // runs on the new row without them being triggered.
        SentryCollection sentries = RemoveSentriesFrom(searchCatRow);

        // Use the indexed Update, as row is not added to the collection
        _idx.UpdateRow(searchCatRow);

        searchCatRow.Sentries.Add(sentries);
      }
      return searchCatRow;
    }

    /// <summary>
    /// Convert SearchCatRows to array.
    /// </summary>
    public SearchCatRow[] ToArray()
    {
      return (SearchCatRow[])_innerList.ToArray(typeof(SearchCatRow));
    }

    /// <summary>
    /// Override ToString. Displays the first 5 rows as ToString.
    /// </summary>
    public override string ToString()
    {
      StringBuilder builder = new StringBuilder();
      builder.AppendFormat("{0} :", Count);
      // At most five rows are listed, and the count is always printed first; "..." is added only
      // when rows were left out.
      for (int idx = 0; idx < Math.Min(5, Count); idx++)
      {
        builder.AppendFormat("{0}{1}", Environment.NewLine, this[idx].ToString());
      }

      if (Count > 5)
        builder.AppendFormat("{0}...", Environment.NewLine);

      return builder.ToString();
    }

    /// <summary>
    /// Indexes SearchCatRows by one or more fields.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class SearchCatRowsIdx : SearchCatRow.SearchCatRowIdxBase
    {
      protected SearchCatRowsIdx()
      {
      }
    }
    #region CustomSearch class
    /// <summary>
    /// Implements a custom search by criteria construced in client code,
    /// and presents the result as a SearchCatRows object
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed partial class CustomSearch : SearchCatRows.SearchCatRowsIdx
    {
      private Restriction _restriction;
      private OrderBy _orderBy;

      public CustomSearch()
      {
        // The order-by object exists from construction and has no setter, so callers change it in
        // place through OrderBy.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// Left empty on purpose, so rows made by AddNew on a custom search get no fields preset from
      /// the restriction.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
        // No need to do anything, search results are never updated.
      }

      protected override Restriction InnerRestriction
      {
        get { return _restriction; }
      }

      protected override OrderBy InnerOrderBy
      {
        get { return _orderBy; }
      }
      /// <summary>
      /// Gets or sets the restriction.
      /// </summary>
      /// <value>The criteria for the search.</value>
      public Restriction Restriction
      {
        get { return _restriction; }
        set { _restriction = value; }
      }
      /// <summary>
      /// Gets the order by clause for the search
      /// </summary>
      public OrderBy OrderBy
      {
        get { return _orderBy; }
      }

      /// <summary>
      /// Performs an And operation on rightHandSide. If restriction is empty, sets it to the restriction in rightHandSide.
      /// </summary>
      /// <param name="rightHandSide">Restriction to and to the existing restriction, if any.</param>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        // A null restriction is treated as empty, so the first call just takes rightHandSide
        // instead of combining it with null.
        if (_restriction == null)
        {
          _restriction = rightHandSide;
          return;
        }
        _restriction = _restriction.And(rightHandSide);
      }      

      /// <summary>
      /// Performs an Or operation on rightHandSide. If restriction is empty, sets it to the restriction in rightHandSide.
      /// </summary>
      /// <param name="rightHandSide">Restriction to or to the existing restriction, if any.</param>
      public void RestrictionOr(Restriction rightHandSide)
      {
        // Same rule as RestrictionAnd: the first restriction given is stored as it is.
        if (_restriction == null)
        {
          _restriction = rightHandSide;
          return;
        }
        _restriction = _restriction.Or(rightHandSide);
      }
    }
    #endregion
  }
}
