using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// Contains a list of ProbRow instances.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class ProbRows : TableRowsBase
  {
    internal ProbRows(ProbRow.ProbRowIdxBase idx) : base(idx)
    {
    }

    /// <summary>
    /// Performs the supplied action for each item in this collection.
    /// </summary>
    /// <param name="whatToDo">The action to be performed for each item.</param>
    public void ForEach(Action<ProbRow> whatToDo)
    {
      foreach (ProbRow item in _innerList)
        whatToDo(item);
    }

    /// <summary>
    /// Searches the collection, and returns the first ProbRow for which the method given
    /// returns true.
    /// </summary>
    /// <param name="condition">A delegate which takes a ProbRow and should return true if
    /// the row is the one we are looking for.</param>
    /// <returns>The first row for which the condition is not false. If no row matches, null wille be returned.</returns>
    public ProbRow Find(Predicate<ProbRow> condition)
    {
      // Returns at the first match, so when several rows qualify the earliest one in list order
      // wins.
      foreach (ProbRow row in _innerList)
      {
        if (condition(row))
          return row;
      }
      return null;
    }

    /// <summary>
    /// Searches the collection, and returns all rows for which the method given returns
    /// true.
    /// </summary>
    /// <param name="condition">A delegate that should return true for those rows which should be included
    /// in the returned collection.</param>
    /// <returns>An instance of ProbRows which contains references to those rows matching the criteria.</returns>
    public ProbRows FindAll(Predicate<ProbRow> condition)
    {
      // The result holds the same row instances, not copies. Changing a row through the result
      // changes it in this collection too.
      ProbRows result = ProbRows.CreateNew();
      foreach (ProbRow row in _innerList)
      {
        if (condition(row))
          result.Add(row);
      }
      return result;
    }

    /// <summary>
    /// Official constructor for creating a new EMPTY instance.
    /// </summary>
    public static ProbRows CreateNew()
    {
      // Goes through ClassFactory so a registered subclass can be returned. The cast fails if the
      // factory returns something that is not a ProbRows.
      return (ProbRows)ClassFactory.Create(typeof(ProbRows));
    }

    /// <summary>
    /// Returns all rows matching the given custom query.
    /// </summary>
    public static async Task<ProbRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
      return await query.ToProbRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Returns a list of rows based on the information contained in the given DataReader.
    /// </summary>
    /// <param name="reader">The SoDataReader to get data from.</param>
    /// <param name="tableInfo">Table information for the current table.</param>
    public static async Task<ProbRows> GetFromReaderAsync(SoDataReader reader, ProbTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
      ProbRows result = CreateNew();

      // Reads until the reader is exhausted, so the reader must be positioned before the first
      // row. An empty reader gives an empty collection, not null.
      while (await reader.ReadAsync(cancellationToken))
      {
        result.Add(ProbRow.GetFromReader(reader, tableInfo));
      }

      return result;
    }

    /// <summary>
    /// Used to access the rows using array index notation.
    /// </summary>
    /// <param name="index">The zero-based index of the row in question.</param>
    public ProbRow this[int index]
    {
      get { return (ProbRow)_innerList[index]; }
    }

    /// <summary>
    /// Adds the given row to the collection.
    /// </summary>
    /// <param name="row">The row to Add.</param>
    public int Add(ProbRow row)
    {
      return base.Add(row);
    }

    /// <summary>
    /// Adds all the rows specified in the given collection to this collection.
    /// </summary>
    /// <param name="rows">A list of rows to be added to this collection.</param>
    /// <returns>A reference to this collection. The returned reference can be used to chain
    /// together some calls.</returns>
    public ProbRows AddRange(IEnumerable<ProbRow> rows)
    {
      // Goes through base.Add directly and does not call this class's Add.
      foreach (ProbRow row in rows)
        base.Add(row);
      return this;
    }

    /// <summary>
    /// Creates a new ProbRow, adds it to this collection, and returns it to the caller.
    /// </summary>
    /// <returns>A reference to the newly created row.</returns>
    public ProbRow AddNew()
    {
      ProbRow result = (ProbRow)this.CreateChild();
      this.Add(result);
      return result;
    }

    /// <summary>
    /// Removes the given row from this collection.
    /// </summary>
    /// <param name="row">The row to be removed.</param>
    public void Remove(ProbRow row)
    {
      base.Remove(row);
    }

    /// <summary>
    /// Instantiates a new ProbRow.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
      // Row instances come from ClassFactory, so a registered subclass can stand in for ProbRow.
      ProbRow result = (ProbRow)ClassFactory.Create(typeof(ProbRow));
      if (_idx != null)
      {
        // The sentries are taken off the new row while the index updates it, then put back. The
        // index update therefore runs without the row's sentries attached.
        SentryCollection sentries = RemoveSentriesFrom(result);
        // For a CustomSearch index this call does nothing, so the row is not prefilled.
        _idx.UpdateRow(result);
        result.Sentries.Add(sentries);
      }

      return result;
    }

    /// <summary>
    /// Convert this list to an array. 
    /// </summary>
    public ProbRow[] ToArray()
    {
      return (ProbRow[])_innerList.ToArray(typeof(ProbRow));
    }

    /// <summary>
    /// Shows the first five rows of the collection as a string.
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      sb.AppendFormat("{0} :", this.Count);
      // Prints at most five rows and then adds an ellipsis line. With 7 rows the text is "7 :",
      // five row lines, then "...".
      for (int i = 0; i < Math.Min(5, Count); i++)
        sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
      if (this.Count > 5)
        sb.AppendFormat("{0}...", Environment.NewLine);
      return sb.ToString();
    }

    // ----------------------------------------------------------------------------
    // INDEX CLASSES 
    // ----------------------------------------------------------------------------

    /// <summary>
    /// Base class for classes that wants to create index on probs.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class ProbRowsIdx : ProbRow.ProbRowIdxBase
    {
      /// <summary>
      /// Protected CTOR, as this class cannot be instantiated.
      /// </summary>
      protected ProbRowsIdx() { ; }
    }

    /// <summary>
    /// This class is handed a list of fields to
    /// select, restrictions, and whatnot and then the value returned is a filled in ProbRows
    /// object.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ProbRowsIdx
    {
      private Restriction _restriction;
      private OrderBy _orderBy;

      /// <summary>
      /// Constructor.
      /// </summary>
      public CustomSearch()
      {
        // OrderBy has no setter, so callers add to this instance. It starts out empty, not null.
        _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// Updates the given row. Does nothing in this case as we want to apply rights if any
      /// exists.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
        // Intentionally left empty, so rows created through a custom search are not prefilled by
        // this index.
        return;
      }

      /// <summary>
      /// Returns the internal restriction instance.
      /// </summary>
      protected override Restriction InnerRestriction
      {
        get { return _restriction; }
      }

      /// <summary>
      /// Returns the internal OrderBy instance.
      /// </summary>
      protected override OrderBy InnerOrderBy
      {
        get { return _orderBy; }
      }

      /// <summary>
      /// A restriction that controls which probs are become part of the ProbRows object
      /// which is returned. If null, no restriction is applied.
      /// </summary>
      public Restriction Restriction
      {
        get { return _restriction; }
        set { _restriction = value; }
      }

      /// <summary>
      /// A custom order by clause to apply to the select query. If not set, the returned data
      /// may be randomly ordered.
      /// </summary>
      public OrderBy OrderBy
      {
        get { return _orderBy; }
      }

      /// <summary>
      /// Restricts the output by adding the right hand side to the internal restriction with
      /// an and-operator.
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        // The first restriction added becomes the whole restriction, whichever of the And or Or
        // methods adds it.
        if (_restriction == null)
        {
          _restriction = rightHandSide;
          return;
        }

        // Each call wraps everything added so far. Mixing And and Or therefore groups from the
        // left: adding a, then And b, then Or c gives (a And b) Or c.
        _restriction = _restriction.And(rightHandSide);
      }

      /// <summary>
      /// Restricts the output by adding the right hand side to the internal restriction with
      /// an or-operator.
      /// </summary>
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
