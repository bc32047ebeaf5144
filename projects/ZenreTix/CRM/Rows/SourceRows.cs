using System;
using System.IO;
using System.Text;
using ZenreTix.Data;
using ZenreTix.CRM.Controls;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.IO;


namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Represents a collection of SourceRow objects<br/>
  /// CodeGenTime = 2023-12-01 13:23 UTC
  /// </summary>
  /// <remarks>
  /// You should not modify generated code, because
  /// it will be overwritten next time the code is generated.
  /// </remarks>
  [ExcludeFromCodeCoverage]
  public class SourceRows : TableRowsBase
  {
    #region Constructor
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="idx">Idx to use to populate rows</param>
    internal SourceRows(SourceRow.SourceRowIdxBase idx) : base(idx)
    {
    }
    #endregion

    #region Collection specific methods

    #region ForEach
    /// <summary>
    /// Performs delegate on each element in list
    /// </summary>
    public void ForEach(Action<SourceRow> whatToDo)
    {
      // The delegate runs against the live inner list. Adding or removing rows from inside
      // whatToDo changes the list while it is being enumerated.
      foreach (SourceRow row in _innerList)
      {
        whatToDo(row);
      }
    }
    #endregion

    #region Find
    /// <summary>
    /// Finds first row matching predicate
    /// </summary>
    public SourceRow Find(Predicate<SourceRow> condition)
    {
      // The rows are tested in list order, so the first match by position wins. The method returns
      // null when no row matches or when the collection is empty.
      foreach (SourceRow row in _innerList)
      {
        if (condition(row))
          return row;
      }
      return null;
    }
    #endregion 

    #region FindAll
    /// <summary>
    /// Finds all rows matching predicate
    /// </summary>
    public SourceRows FindAll(Predicate<SourceRow> condition)
    {
      // The new collection is created through the factory, not by copying this instance. Its idx
      // is therefore not carried over, and rows later added through AddNew on the result receive
      // no idx defaults.
      SourceRows newList = CreateNew();
      foreach (SourceRow row in _innerList)
      {
        if (condition(row))
          newList.Add(row);
      }
      return newList;
    }
    #endregion

    #region CreateNew
    /// <summary>
    /// The factory method to use to create instances of SourceRows
    /// </summary>
    public static SourceRows CreateNew()
    {
      // Creation goes through ClassFactory so that a registered subtype can be substituted. The
      // cast assumes that whatever the factory returns derives from SourceRows.
      return (SourceRows)ZenreTix.Factory.ClassFactory.Create(typeof(SourceRows));
    }
    #endregion

    #region GetFromCustomSearchAsync
    /// <summary>
    /// Fetch SourceRows that match the conditions of the CustomSearch instance
    /// </summary>
    /// <param name="query">The search conditions</param>
    /// <param name="cancellationToken">The CancellationToken to observe while this async method is running</param>
    /// <returns>A SourceRows instance of rows that matched the conditions</returns>
    public static async Task<SourceRows> GetFromCustomSearchAsync(
      CustomSearch query,
      CancellationToken cancellationToken = default)
    {
      return await query.ToSourceRowsAsync(cancellationToken);
    }

    #endregion

    #region GetFromReaderAsync
    /// <summary>
    /// Used internally. Creates a SourceRows instance from a SoDataReader instance
    /// </summary>
    /// <param name="reader">The reader holding the data</param>
    /// <param name="tableInfo">Required if the reader is a joined helper primed reader</param>
    /// <param name="cancellationToken">The CancellationToken to observe while this async method is running</param>
    /// <returns>A SourceRows instance of rows</returns>
    public static async Task<SourceRows> GetFromReaderAsync(SoDataReader reader, SourceTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
      var result = CreateNew();
      // Every remaining row of the reader is consumed. The tableInfo argument is passed to each
      // row so that a joined reader maps its columns against the right table.
      while (await reader.ReadAsync(cancellationToken))
      {
        result.Add(SourceRow.GetFromReader(reader, tableInfo));
      }
      return result;
    }
    #endregion

    #region Indexer
    /// <summary>
    /// Access SourceRow by ordinal
    /// </summary>
    public SourceRow this[int index]
    {
      get { return (SourceRow)_innerList[index]; }
    }
    #endregion

    #region Add, AddNew & Remove
    /// <summary>
    /// Add existing SourceRow row to this collection
    /// </summary>
    public int Add(SourceRow row)
    {
      return base.Add(row);
    }

    /// <summary>
    /// Add range of SourceRows to this collection
    /// </summary>
    public SourceRows AddRange(System.Collections.Generic.IEnumerable<SourceRow> rows)
    {
      foreach(var row in rows)
      {
        base.Add(row);
      }
      return this;
    }

    /// <summary>
    /// Add new SourceRow row to this collection
    /// </summary>
    public SourceRow AddNew()
    {
      // CreateChild fills in the idx default values before the row is added. The row is appended
      // to this collection and also returned, so the caller can set further values on it.
      SourceRow row = (SourceRow)CreateChild();
      base.Add(row);
      return row;
    }

    /// <summary>
    /// Remove specified row from this collection
    /// </summary>
    public void Remove(SourceRow row)
    {
      base.Remove(row);
    }

    #endregion

    #region CreateChild
    /// <summary>
    /// Instantiates a new SourceRow instance
    /// </summary>
    protected override TableRowBase CreateChild()
    {
      SourceRow newSourceRow = (SourceRow)ZenreTix.Factory.ClassFactory.Create(
        typeof(SourceRow));
      // When the idx is present, the row's sentries are detached before UpdateRow and re-added
      // afterwards. This ordering keeps the idx values from being set through, or blocked by, the
      // row's sentries.
      if (_idx != null)
      {
        ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(newSourceRow);

        // Update the row with recommended idx values
        _idx.UpdateRow(newSourceRow);

        // Now give the sentries back to the row
        newSourceRow.Sentries.Add(sentries);
      }
      return newSourceRow;
    }
    #endregion
    #endregion

    #region ToArray
    /// <summary>
    /// Copies the entire collection to a SourceRow type array
    /// </summary>
    /// <returns>A type casted copy of the collection</returns>
    public SourceRow[] ToArray()
    {
      return (SourceRow[])_innerList.ToArray(typeof(SourceRow));
    }
    #endregion

    #region ToString
    /// <summary>
    /// Returns a textual description of this collection. 
    /// NOT to be used when storing state. Re-use at own risk.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      sb.AppendFormat("{0} :", Count);
      // Only the first five rows are listed, for example "12 :" followed by five rows and a "..."
      // line. This keeps the output short for large collections.
      for (int i = 0; i < Math.Min(5, Count); i++)
      {
        sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
      }
      if (Count > 5)
        sb.AppendFormat("{0}...", Environment.NewLine);
      return sb.ToString();
    }
    #endregion

    #region Idx
    /// <summary>
    /// Base class for all Idxs on Source
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class SourceRowsIdx : SourceRow.SourceRowIdxBase
    {
      /// <summary>
      /// Constructor
      /// </summary>
      protected SourceRowsIdx()
      {
      }
    }
    #endregion

    #region CustomSearch
    /// <summary>
    /// Used to query and retrieve Source rows that were not supported by any generated SourceRows Idx
    /// To use, simply instantiate this one of this class, append any number of restriction expressions,
    /// and make a call to its ToSourceRowsAsync method.
    /// 
    /// Example:
    /// SourceRows.CustomSearch query = new SourceRows.CustomSearch();
    /// query.RestrictionAnd(my_source_field == 17);
    /// query.RestrictionOr(your_source_field == "test");
    /// SourceRows rows = await query.ToSourceRowsAsync();
    /// 
    /// Or even simpler:
    /// SourceRows rows = 
    ///   await (new SourceRows.CustomSearch() { Restriction = my_source_field == 17 | your_source_field == "test" }).ToSourceRowsAsync();
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SourceRows.SourceRowsIdx
    {
      #region Methods used by base class

      /// <summary>
      /// Implements abstract method in base class
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
      }
      #endregion

      #region Private members
      /// <summary>
      /// The restriction is null until one is set or appended. Each RestrictionAnd or RestrictionOr
      /// call builds on this field.
      /// </summary>
      Restriction _restriction;
      OrderBy _orderBy;
      #endregion

      #region ctor
      /// <summary>
      /// Constructor
      /// </summary>
      public CustomSearch()
      {
        // The OrderBy is created once and exposed through a getter only. Callers change the
        // ordering by modifying this object, since it cannot be replaced.
        _orderBy = PrivateSelect.CreateOrderBy();
      }
      #endregion

      #region Restriction property
      /// <summary>
      /// Access to the Restriction expression
      /// </summary>
      protected override Restriction InnerRestriction
      {
        get
        {
          return _restriction;
        }
      }
      #endregion

      #region OrderBy property
      /// <summary>
      /// Read the OrderBy statement
      /// </summary>
      protected override OrderBy InnerOrderBy
      {
        get
        {
          return _orderBy;
        }
      }
      #endregion

      #region Restriction
      /// <summary>
      /// Modify the WHERE clause
      /// </summary>
      public Restriction Restriction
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
      #endregion

      #region Order by
      /// <summary>
      /// Modify the ORDER BY clause
      /// </summary>
      public OrderBy OrderBy
      {
        get
        {
          return _orderBy;
        }
      }
      #endregion

      #region RestrictionAnd
      /// <summary>
      /// Apply a restriction expression as "AND"
      /// </summary>
      /// <param name="rightHandSide">The restriction expression to append</param>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        // The first restriction is stored as it is, and later ones are combined with it. For
        // example, calling RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives
        // ((a AND b) OR c), applied in call order without any operator precedence.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }
      #endregion

      #region RestrictionOr
      /// <summary>
      /// Apply a restriction expression as "OR"
      /// </summary>
      /// <param name="rightHandSide">The restriction expression to append</param>
      public void RestrictionOr(Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }
      #endregion

    }
    #endregion

  }
}
