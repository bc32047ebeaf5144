#pragma warning disable 1591// Hide undocumented member warnings
using System.Collections;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Internal;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Database;
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Contains collection of AccessScriptRow items.
  /// <para>Tables: AccessScript</para>
  /// <para>Most collections in this assembly are strongly typed. An instance of a collection can only hold objects of one type.</para>
  /// <para>Most collections in this assembly allow powerful querying.</para>
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  
  public   class AccessScriptRows : TableRowsBase
  {
    /// <summary>
    /// Indexer implementation.
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    
    public new AccessScriptRow this[int index] { get { return (AccessScriptRow)_innerList[index]; } }
    
    /// <summary>
    /// Constructor for use in CreateImmutableObject()
    /// </summary>
    internal AccessScriptRows(AccessScriptRow.AccessScriptRowIdxBase idx)
      : base(idx)
    {
    }
    /// <summary>
    /// Executes lambda on each item in the collection.
    /// ForEach-method operates on items in the current collection.
    /// </summary>
    /// <param name="whatToDo">Action to preform on each item.</param>
    
    public void ForEach(System.Action<AccessScriptRow> whatToDo)
    {
      // This runs over the inner list directly, so the action must not add or remove rows in this
      // collection.
      foreach (AccessScriptRow row in this._innerList)
        whatToDo.Invoke(row);
    }
    /// <summary>
    /// Gets the first item meeting the predicate condition.
    /// Find-method operates on items in the current collection.
    /// </summary>
    /// <param name="condition">Predicate to test each item</param>
    /// <returns>Returns the first item matching the condition or null</returns>
    
    public AccessScriptRow Find(System.Predicate<AccessScriptRow> condition)
    {
      foreach (AccessScriptRow row in this._innerList)
        if (condition.Invoke(row))
          return row;

      return null;
    }
    /// <summary>
    /// Returns a new collection containing all items meeting the predicate condition.
    /// FindAll-method operates on items in the current collection.
    /// </summary>
    /// <param name="condition">Predicate to test each item.</param>
    /// <returns>An AccessScriptRows holding all items matching the condition.</returns>
    
    public AccessScriptRows FindAll(System.Predicate<AccessScriptRow> condition)
    {
      // The new collection comes from the class factory, so an extended subclass is returned when
      // one is registered. It shares the row objects and does not copy them.
      AccessScriptRows rowset = CreateNew();

      foreach (AccessScriptRow row in this._innerList)
        if (condition.Invoke(row))
        {
          rowset.Add(row);
        }

      return rowset;
    }
    /// <summary>
    /// Creates a new and empty collection of AccessScriptRow items. This method uses the ZenreTix class factories system in order to enable extending.
    /// </summary>
    /// <returns>An empty and mutable AccessScriptRows.</returns>

    public static AccessScriptRows CreateNew()
    {
      // This goes through the factory instead of new, so registered subclasses replace this type
      // everywhere.
      return ((AccessScriptRows)ZenreTix.Factory.ClassFactory.Create(typeof(AccessScriptRows)));
    }
    /// <summary>
    /// Creates a collection of AccessScriptRow objects from the provided query.
    /// </summary>
    /// <returns>An AccessScriptRows filled with AccessScriptRow objects fetched in database.</returns>

    public static async System.Threading.Tasks.Task<AccessScriptRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
      return await query.ToAccessScriptRowsAsync(cancellationToken);
    }
    /// <summary>
    /// Creates a collection of AccessScriptRow objects from the provided reader.
    /// This method is used by the CrmSchema engine and is not supposed to be used else where.
    /// </summary>
    /// <returns>An AccessScriptRows filled with AccessScriptRow objects fetched in database.</returns>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    
    public async static System.Threading.Tasks.Task<AccessScriptRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, AccessScriptTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
    {

        var _result = CreateNew();
      // Each reader row is added in reading order until the reader ends or the token cancels. The
      // reader is not disposed here.
      while (await reader.ReadAsync(cancellationToken))
      {
        _result.Add(AccessScriptRow.GetFromReader(reader,tableInfo));
      }
      return _result;
    }
    /// <summary>
    /// Adds an AccessScriptRow to the current collection.
    /// </summary>
    /// <param name="row">AccessScriptRow to be added.</param>
    
    public new int Add(AccessScriptRow row)
    {
      return base.Add(row);
    }
    /// <summary>
    /// Adds all items in the given collection to the current collection.
    /// </summary>
    /// <param name="rows">AccessScriptRows containing items to be added.</param>
    
    public AccessScriptRows AddRange(System.Collections.Generic.IEnumerable<AccessScriptRow> rows)
    {
      foreach (var row in rows)
        base.Add(row);
      return this;
    }
    /// <summary>
    /// Adds a new empty AccessScriptRow to the current collection.
    /// <para>CreateChild uses the ZenreTix class factories system to enable class extending.</para>
    /// </summary>

    public AccessScriptRow AddNew()
    {
      AccessScriptRow row = (AccessScriptRow)CreateChild();
      base.Add(row);
      return row;
    }
    /// <summary>
    /// Removes an AccessScriptRow from the current collection.
    /// </summary>
    /// <param name="row">AccessScriptRow to remove.</param>
    
    public void Remove(AccessScriptRow row)
    {
      base.Remove(row);
    }
    /// <summary>
    /// Creates a new AccessScriptRow and registeres it with the indexer.
    /// </summary>
    
    protected override TableRowBase CreateChild()
    {
      var child = (AccessScriptRow)ZenreTix.Factory.ClassFactory.Create(typeof(AccessScriptRow));

      // When an indexer is attached, the child's sentries are taken off, the indexer updates the
      // row, and then the sentries are put back. This order keeps the indexer's update from being
      // checked against them.
      if (_idx != null)
      {
        SentryCollection sentries = RemoveSentriesFrom(child);
        _idx.UpdateRow(child);
        child.Sentries.Add(sentries);
      }
      return child;
    }
    /// <summary>
    /// Returns the collection as a strongly typed array.
    /// </summary>
    /// <returns></returns>

    public new AccessScriptRow[] ToArray()
    {
      return (AccessScriptRow[])_innerList.ToArray(typeof(AccessScriptRow));
    }
    /// <summary>
    /// Returns the item count followed by the first few items as a string.
    /// </summary>
    /// <returns>The count and up to five items, one per line.</returns>

    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      sb.AppendFormat("{0} :", Count);
      // At most five rows are listed. A trailing "..." shows that more exist.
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
    
    /// <summary>
    /// Represents the base class for all AccessScriptRows indexers.
    /// Use CustomSearch when querying for AccessScriptRows.
    /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    
    public abstract class AccessScriptRowsIdx : AccessScriptRow.AccessScriptRowIdxBase
    {
      /// <summary>
      /// Default constructor.
      /// </summary>

      protected AccessScriptRowsIdx()
    {
      }
    }

    /// <summary>
    /// This indexer can be used to implement advanced queries against AccessScriptRows.
    /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    
    public sealed class CustomSearch : AccessScriptRows.AccessScriptRowsIdx
    {
      Restriction _restriction;
      OrderBy _orderBy;
      /// <summary>
      /// Default constructor.
      /// </summary>
      
      public CustomSearch()
      {
        // The OrderBy is created up front, so the OrderBy property is never null and can be added
        // to directly.
        _orderBy = PrivateSelect.CreateOrderBy();      }
      /// <summary>
      /// Used in AccessScriptRows static factory method.
      /// </summary>
      
      public override void UpdateRow(TableRowBase row)
      {
      }
      /// <summary>
      /// See TableRowSearch implementation in base class.
      /// </summary>

      protected override Restriction InnerRestriction { get { return _restriction; } }
      /// <summary>
      /// See TableRowSearch implementation in base class.
      /// </summary>

      protected override OrderBy InnerOrderBy { get { return _orderBy; } }
      /// <summary>
      /// Gets or sets the search condition.
      /// </summary>
      
      public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
      /// <summary>
      /// Gets the search result ordering object.
      /// </summary>
      
      public OrderBy OrderBy { get { return _orderBy; } }      
      /// <summary>
      /// Modifies Restriction by AND-ing it with a new condition.
      /// </summary>
      /// <param name="rightHandSide">New restriction to AND with existing.</param>
      
      public void RestrictionAnd(Restriction rightHandSide)
      {
        // The first condition becomes the whole restriction. Later calls nest the existing one on
        // the left, so mixing And and Or groups strictly by call order.
        if (_restriction == null)
        {
          _restriction = rightHandSide;
          return;
        }
        _restriction = _restriction.And(rightHandSide);
      }
      /// <summary>
      /// Modifies Restriction by OR-ing it with a new condition.
      /// </summary>
      /// <param name="rightHandSide">New restriction to OR with existing.</param>
      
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
  }
}
#pragma warning restore 1591
