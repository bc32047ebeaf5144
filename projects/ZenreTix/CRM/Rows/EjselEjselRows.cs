using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows {
  
  /// <summary>
  /// Collection of EjselEjselRow instanced, with index functionality.
  /// </summary>
  [ExcludeFromCodeCoverage]
  [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated Code")]
  public class EjselEjselRows : TableRowsBase {
    #region Constructors
    // ReSharper disable UnusedParameter.Local
#pragma warning disable 612
    /// <summary>
    /// Creation and use of this type is managed in CRM, this constructor should never be used.
    /// </summary>
    internal EjselEjselRows(EjselEjselRow.EjselEjselRowIdxBase idx) : base(idx)
    // ReSharper restore UnusedParameter.Local
    {
    }
#pragma warning restore 612
    #endregion
    #region List Methods

    /// <summary>
    /// Calls 'whatToDo' for each item in the collection.
    /// </summary>
    /// <param name="whatToDo">Method to call for each item.</param>
    public void ForEach(Action<EjselEjselRow> whatToDo) {
        // Iterates the live inner list, so whatToDo must not add or remove rows from this
        // collection.
        foreach (EjselEjselRow row in _innerList) {
        whatToDo(row);
      }
    }

    /// <summary>
    /// Find first row matching the specified predicate, that is; a search condition specified in the method.
    /// If no rows match, will return null.
    /// </summary>
    /// <param name="condition">A method which returns true for rows matching the search condition.</param>
    /// <returns>The first row matching the search condition, or null.</returns>
    public EjselEjselRow Find(Predicate<EjselEjselRow> condition) {
        // Returns on the first match, so the result depends on the collection order.
        foreach (EjselEjselRow row in _innerList) {
        if (condition(row))
          return row;
      }
      // A null result means no match was found, including when the collection is empty.
      return null;
    }
    /// <summary>
    /// Finds all rows matching the specified predicate, that is; a search condition specified in the method.
    /// If no rows match, will return an empty collection.
    /// </summary>
    /// <param name="condition">A method which returns true for rows matching the search condition.</param>
    /// <returns>Collection containing all rows matching the search condition.</returns>
    public EjselEjselRows FindAll(Predicate<EjselEjselRow> condition) {
      // The result comes from the class factory rather than a constructor, so any substituted
      // collection type is kept.
      EjselEjselRows list = CreateNew();
        foreach (EjselEjselRow row in _innerList) {
        // Matching rows go through Add, so they are subject to Add's rules and the new list may
        // hold fewer rows than matched.
        if (condition(row)) list.Add(row);
      }
      return list;
    }
    #endregion

    #region Fetching Methods


    /// <summary>
    /// Creates a new instance of EjselEjselRows (but asks CRM to do so).
    /// </summary>
    /// <returns>A new instance of EjselEjselRows.</returns>
    public static EjselEjselRows CreateNew() {
      // The internal constructor needs an index, so instances are made through the class factory.
      var res = (EjselEjselRows)ClassFactory.Create(typeof(EjselEjselRows));
      return res;
    }

    

    // ReSharper disable UseNameofExpressionForPartOfTheString
    #region CRMNoCode
    /// <summary>
    /// Retrieves rows matching the search arguments specified in 'query'.
    /// </summary>
    /// <param name="query">A CustomSearch with arguments to define what to search for.</param>
    /// <returns>Collection of rows matching the search arguments.</returns>
    public static async Task<EjselEjselRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) 
      => await query.ToEjselEjselRowsAsync( cancellationToken);
    #endregion // CRMNoCode

    /// <summary>
    /// Retrieves rows matching the search arguments defined in this index.
    /// </summary>
    /// <returns>The collection of matching rows.</returns>
    public static async Task<EjselEjselRows> GetFromIdxParentAsync(int parent, CancellationToken cancellationToken = default) 
      => await new IdxParent(parent).ToEjselEjselRowsAsync( cancellationToken);
    
    /// <summary>
    /// Retrieves rows matching the search arguments defined in this index.
    /// </summary>
    /// <returns>The collection of matching rows.</returns>
    public static async Task<EjselEjselRows> GetFromIdxChildAsync(int child, CancellationToken cancellationToken = default) 
      => await new IdxChild(child).ToEjselEjselRowsAsync( cancellationToken);
    
    /// <summary>
    /// Retrieves rows matching the search arguments defined in this index.
    /// </summary>
    /// <returns>The collection of matching rows.</returns>
    public static async Task<EjselEjselRows> GetFromIdxOperationAsync(int operation, CancellationToken cancellationToken = default) 
      => await new IdxOperation(operation).ToEjselEjselRowsAsync( cancellationToken);
    
    /// <summary>
    /// Retrieves rows matching the search arguments defined in this index.
    /// </summary>
    /// <returns>The collection of matching rows.</returns>
    public static async Task<EjselEjselRows> GetFromIdxOrderPosAsync(int orderPos, CancellationToken cancellationToken = default) 
      => await new IdxOrderPos(orderPos).ToEjselEjselRowsAsync( cancellationToken);
        

    /// <summary>
    /// Retrieves from the current data reader
    /// </summary>
    /// <returns>A collection of EjselEjselRow rows matching the search criteria specified by the index.</returns>
    [SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", Justification="It does dispose...")]
    public static async Task<EjselEjselRows> GetFromReaderAsync(SoDataReader reader, EjselEjselTableInfo tableInfo, CancellationToken cancellationToken = default) {
      // Reads until the reader is exhausted; an empty result set yields an empty collection, not
      // null.
      var result = CreateNew();
      while (await reader.ReadAsync( cancellationToken)) {
        // The rows are parsed with the given table info, so it must describe the columns the
        // reader was selected with.
        result.Add(EjselEjselRow.GetFromReader(reader, tableInfo));
      }
      return result;
    }

        
    #endregion

    #region Accessing rows in collection
    /// <summary>
    /// Indexer for standard C# collection syntax. 
    /// </summary>
    /// <param name="index">Specifies element number in the collection.</param>
    /// <returns>EjselEjselRow at 'Index' in the collection.</returns>
    public EjselEjselRow this[int index] { get { return (EjselEjselRow)_innerList[index]; } }
    #endregion
    #region Adding new item(s) to collection
    /// <summary>
    /// Adds the specified row to the collection.
    /// </summary>
    /// <param name="row">The row to add. Must not be null.</param>
    /// <returns>If row was successfully added.</returns>
    /// <remarks>
    /// Rows can only be added if they are not modified and have no primary key. Rows which already exist in the collection or in the datbase will not be added.<br/>
    /// Note that calling Add on an array returned by GetArray methods (e.g. GetArrayIdx*) will set _idx fields of the specified row and all rows
    /// in the calling array will have updated database changes (may also result in myArr[someIndex]!=myArr.GetArrayIdxSomeRetrievalIdx(someIndex.someKeyValue))
    /// </remarks>
    public int Add(EjselEjselRow row) {
      // The base class applies the duplicate and primary-key rules; its return value is passed on
      // unchanged.
      int res = base.Add(row);
      return res;
    }
    /// <summary>
    /// Adds each specified row to the collection.
    /// </summary>
    /// <param name="rows">A collection of rows to add. Rows already in this collection or in the database will not be added.</param>
    /// <returns>This collection only.</returns>
    /// <remarks>
    /// Rows can only be added if they are not modified and have no primary key. Rows which already exist in the collection or in the datbase will not be added.<br/>
    /// Note that calling Add on an array returned by GetArray methods (e.g. GetArrayIdx*) will set _idx fields of the specified row and all rows
    /// in the calling array will have updated database changes (may also result in myArr[someIndex]!=myArr.GetArrayIdxSomeRetrievalIdx(someIndex.someKeyValue))
    /// </remarks>
    public EjselEjselRows AddRange(System.Collections.Generic.IEnumerable<EjselEjselRow> rows) {
        // Each row is added one at a time, so rows that Add rejects are skipped silently and the
        // rest are still added.
        foreach (var row in rows) {
        Add(row);
      }
      return this;
    }
    #endregion
    #region Adding new INHERITED item(s) to collection

    /// <summary>
    /// Creates a new row and adds it to the end of the collection.
    /// </summary>
    /// <returns>The new row, or null if the row could not be created (invalid input arguments).</returns>
    /// 
    public EjselEjselRow AddNew() {
      // CreateChild pre-fills the new row from this collection's index before it is added.
      var row = (EjselEjselRow)CreateChild();
      Add(row);
      return row;
    }
    #endregion

    #region Removing item(s) from collection
    /// <summary>
    /// Removes the row from the collection. If the row is null or is not in the collection, the method returns with no action.
    /// </summary>
    /// <param name="row">The row to remove.</param>
    public void Remove(EjselEjselRow row) {
      // A null row or a row not in the collection is handled by the base class, with no action
      // taken.
      base.Remove(row);
    }
    #endregion

    #region Collection -> Array methods
    /// <summary>
    /// Create a new EjselEjselRow with sentries from this collection. Used by TableRowsBase.
    /// </summary>
    /// <returns>A new EjselEjselRow with sentries from this collection.</returns>
    protected override TableRowBase CreateChild() {
      // Sentries are removed before UpdateRow runs and restored afterwards, so filling in the
      // index columns is not seen as a user change to the row.
      EjselEjselRow newRow = (EjselEjselRow)ClassFactory.Create(typeof(EjselEjselRow));
      // Without an index the new row keeps its defaults.
      if (_idx != null) {
        var sentries = RemoveSentriesFrom(newRow);
        _idx.UpdateRow(newRow);
        newRow.Sentries.Add(sentries);
      }
      return newRow;
    }
    /// <summary>
    /// Returns a statically typed copy of the collection.
    /// </summary>
    /// <returns>EjselEjselRow [] with rows in this collection.</returns>
    public EjselEjselRow[] ToArray() {
      // This copies the list, so later changes to the collection do not show up in the array.
      return (EjselEjselRow[])_innerList.ToArray(typeof(EjselEjselRow));
    }
    #endregion
    /// <summary>
    /// Returns the first five entries as a string.
    /// </summary>
    /// <returns>[System.String] as '5 : Contents of array'.</returns>
    public override string ToString() {
      // Output is "count :" followed by at most five rows, one per line, and "..." when more
      // exist; for example, seven rows give the count line, five row lines and "...".
      var stringBuilder = new StringBuilder();
      stringBuilder.AppendFormat("{0} :", Count);
      for (var i = 0; i < Math.Min(5, Count); i++) {
        stringBuilder.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
      }
      if (Count > 5) {
        stringBuilder.AppendFormat("{0}...", Environment.NewLine);
      }
      return stringBuilder.ToString();
    }
    #region EjselEjselRowsIdx base class

    /// <summary>
    /// Defines a set of EjselEjselRow, for efficient retrieval using a set of criteria. 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class EjselEjselRowsIdx : EjselEjselRow.EjselEjselRowIdxBase {
      /// <summary>
      /// Initializes data used by index.
      /// </summary>
      protected EjselEjselRowsIdx() {}
    }
    #endregion
    #region IdxParent class
    /// <summary>
    /// Defines a set of EjselEjselRow, for efficient retrieval using a set of criteria. 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxParent : EjselEjselRowsIdx
    // ReSharper restore UnusedParameter.Local
    {
      /// <summary>
      /// Holds the parent value used both as the search filter and as the value written into rows
      /// created through this index.
      /// </summary>
      private int _parent;


      /// <summary>
      /// Creation and use of this type is managed in CRM. This constructor should never be used.
      /// </summary>
      public IdxParent(int parent) {
        _parent = parent;

      }


      /// <summary>
      /// Created by CRM to contain data necessary to update rows from this index.
      /// </summary>
      public int Parent {
        get { return _parent; }
        // Changing the key raises OnIndexChanged so that state depending on the index is
        // refreshed.
        set { _parent = value; OnIndexChanged(); }
      }

      /// <summary>
      /// Updates a row with correct column values for this index. This is used when the row instance is created by this index, fx. myArrray.GetArrayIdx*().CreateRow()
      /// </summary>
      /// <param name="baseRow">Row instance to reset and fill with relevant values used by the index on which this method is called.</param>
      public override void UpdateRow(TableRowBase baseRow) {
        ((EjselEjselRow)baseRow).Parent = _parent;
      }

      /// <summary>
      /// Inner restriction of all search criteria on this index
      /// </summary>
      protected override Restriction InnerRestriction {
        // The value is sent as a parameter rather than inlined into the SQL text.
        get { return TableInfo.Parent.Equal(S.Parameter(_parent));}
      }
    }
    #endregion
    #region IdxChild class
    /// <summary>
    /// Defines a set of EjselEjselRow, for efficient retrieval using a set of criteria. 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxChild : EjselEjselRowsIdx
    // ReSharper restore UnusedParameter.Local
    {
      /// <summary>
      /// Holds the child value used both as the search filter and as the value written into created
      /// rows.
      /// </summary>
      private int _child;


      /// <summary>
      /// Creation and use of this type is managed in CRM. This constructor should never be used.
      /// </summary>
      public IdxChild(int child) {
        _child = child;

      }


      /// <summary>
      /// Created by CRM to contain data necessary to update rows from this index.
      /// </summary>
      public int Child {
        get { return _child; }
        // OnIndexChanged is raised on every set, even when the value does not change.
        set { _child = value; OnIndexChanged(); }
      }

      /// <summary>
      /// Updates a row with correct column values for this index. This is used when the row instance is created by this index, fx. myArrray.GetArrayIdx*().CreateRow()
      /// </summary>
      /// <param name="baseRow">Row instance to reset and fill with relevant values used by the index on which this method is called.</param>
      public override void UpdateRow(TableRowBase baseRow) {
        ((EjselEjselRow)baseRow).Child = _child;
      }

      /// <summary>
      /// Inner restriction of all search criteria on this index
      /// </summary>
      protected override Restriction InnerRestriction {
        get { return TableInfo.Child.Equal(S.Parameter(_child));}
      }
    }
    #endregion
    #region IdxOperation class
    /// <summary>
    /// Defines a set of EjselEjselRow, for efficient retrieval using a set of criteria. 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxOperation : EjselEjselRowsIdx
    // ReSharper restore UnusedParameter.Local
    {
      /// <summary>
      /// Holds the operation value used both as the search filter and as the value written into
      /// created rows.
      /// </summary>
      private int _operation;


      /// <summary>
      /// Creation and use of this type is managed in CRM. This constructor should never be used.
      /// </summary>
      public IdxOperation(int operation) {
        _operation = operation;

      }


      /// <summary>
      /// Created by CRM to contain data necessary to update rows from this index.
      /// </summary>
      public int Operation {
        get { return _operation; }
        set { _operation = value; OnIndexChanged(); }
      }

      /// <summary>
      /// Updates a row with correct column values for this index. This is used when the row instance is created by this index, fx. myArrray.GetArrayIdx*().CreateRow()
      /// </summary>
      /// <param name="baseRow">Row instance to reset and fill with relevant values used by the index on which this method is called.</param>
      public override void UpdateRow(TableRowBase baseRow) {
        ((EjselEjselRow)baseRow).Operation = _operation;
      }

      /// <summary>
      /// Inner restriction of all search criteria on this index
      /// </summary>
      protected override Restriction InnerRestriction {
        get { return TableInfo.Operation.Equal(S.Parameter(_operation));}
      }
    }
    #endregion
    #region IdxOrderPos class
    /// <summary>
    /// Defines a set of EjselEjselRow, for efficient retrieval using a set of criteria. 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxOrderPos : EjselEjselRowsIdx
    // ReSharper restore UnusedParameter.Local
    {
      /// <summary>
      /// Holds the order position used both as the search filter and as the value written into
      /// created rows.
      /// </summary>
      private int _orderPos;


      /// <summary>
      /// Creation and use of this type is managed in CRM. This constructor should never be used.
      /// </summary>
      public IdxOrderPos(int orderPos) {
        _orderPos = orderPos;

      }


      /// <summary>
      /// Created by CRM to contain data necessary to update rows from this index.
      /// </summary>
      public int OrderPos {
        get { return _orderPos; }
        set { _orderPos = value; OnIndexChanged(); }
      }

      /// <summary>
      /// Updates a row with correct column values for this index. This is used when the row instance is created by this index, fx. myArrray.GetArrayIdx*().CreateRow()
      /// </summary>
      /// <param name="baseRow">Row instance to reset and fill with relevant values used by the index on which this method is called.</param>
      public override void UpdateRow(TableRowBase baseRow) {
        ((EjselEjselRow)baseRow).OrderPos = _orderPos;
      }

      /// <summary>
      /// Inner restriction of all search criteria on this index
      /// </summary>
      protected override Restriction InnerRestriction {
        get { return TableInfo.OrderPos.Equal(S.Parameter(_orderPos));}
      }
    }
    #endregion
    #region CustomSearch class

    /// <summary>
    /// Contains search arguments used to defined what data to gather. This class can also be used internally, to perform customized database search.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : EjselEjselRowsIdx {
      /// <summary>
      /// Stays null until a condition is set or added, which leaves InnerRestriction null and the
      /// search unfiltered.
      /// </summary>
      private Restriction _restriction;
      private OrderBy _orderBy;


      /// <summary>
      /// Initializes internal data and arguments.
      /// </summary>
      public CustomSearch() : base() {
        // The OrderBy is created once and only exposed through a getter, so callers add sort terms
        // to it in place.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// Called when fetching CustomSearch.
      /// </summary>
      public override void UpdateRow(TableRowBase row) {
      }

      /// <summary>
      /// Restiction for search criteria.
      /// </summary>
      protected override Restriction InnerRestriction {
        get { return _restriction; }
      }
      /// <summary>
      /// OrderBy for search criteria.
      /// </summary>
      protected override OrderBy InnerOrderBy {
        get { return _orderBy; }
      }
      #region Restriction (get) and RestrictionAnd, RestrictionOr (set)

      /// <summary>
      /// Gets the search condition for this query. 
      /// </summary>
      public Restriction Restriction {
        get { return _restriction; }
        set { _restriction = value; }
      }
      /// <summary>
      /// Gets the ordering of the searched data.
      /// </summary>
      public OrderBy OrderBy {
        get { return _orderBy; }
      }
      /// <summary>
      /// Adds a condition to the search criteria using restriction 'AND'.
      /// </summary>
      /// <param name="rightHandSide">The restriction to and.</param>
      public void RestrictionAnd(Restriction rightHandSide) {
        // The first condition becomes the whole restriction, so there is no empty left-hand side
        // to combine with.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }
      /// <summary>
      /// Adds a condition to the search criteria using restriction 'OR'.
      /// </summary>
      /// <param name="rightHandSide">The restriction to or.</param>
      public void RestrictionOr(Restriction rightHandSide) {
        // Each OR wraps everything set so far, so a sequence of calls reads as (previous
        // conditions) OR new condition.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }
      #endregion

    }
    #endregion // CustomSearch class
  }
}
