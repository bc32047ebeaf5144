using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Database;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Internal;
using ZenreTix.CRM.Internal.GuiHelpers;
using ZenreTix.Data;
using ZenreTix.Data.Schema;

using ZenreTix.CRM.Config; 
using ZenreTix.CRM.Database.Richness;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Logic;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Rights;
using ZenreTix.CRM.Security; // Needed by Sentry
using ZenreTix.Diagnostics;
using ZenreTix.Licensing;
using ZenreTix.Licensing.Services;
using ZenreTix.Security;
using ZenreTix.Analysis;
using ZenreTix.Counters;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Holds one or multiple Quote_appr_reason rows.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class QuoteApprReasonRows : TableRowsBase
    {

    internal QuoteApprReasonRows (QuoteApprReasonRow.QuoteApprReasonRowIdxBase idx)
      : base (idx)
    {
    }
    /// <summary>
    ///  Utility function for iterating. whatToDo() is called with every entry in this list as parameter. That is, 
    /// <code>QuoteApprReasonRows objects = QuoteApprReasonRows.CreateNew();
    /// objects.ForEach (delegate(QuoteApprReasonRow obj) { System.Diagnostics.Debug.WriteLine(obj); });</code>
    /// Se also: QuoteApprReasonRows.Find(), QuoteApprReasonRows.FindAll()
    /// </summary>
  public void ForEach(Action<QuoteApprReasonRow> whatToDo)
  {
    foreach (QuoteApprReasonRow obj in _innerList)
    {
      whatToDo(obj);
    }
  }
    /// <summary>
    ///  Utility function for finding an object in the list. condition() is called with every entry in this list as parameter. The first object where condition returns true is returned, or null if there is none.
    /// Se also: QuoteApprReasonRows.ForEach(), QuoteApprReasonRows.FindAll()
    /// </summary>
  public QuoteApprReasonRow Find(System.Predicate<QuoteApprReasonRow> condition)
  {
    // Entries are checked in list order and the search stops at the first match, so with
    // duplicates the earliest one is returned.
    foreach (QuoteApprReasonRow obj in _innerList)
    {
      if (condition(obj))
      {
        return obj;
      }
    }
    return null;
  }

    /// <summary>
    ///  Utility function for finding objects in the list. condition() is called with every entry in this list as parameter. Every object where condition returns true is added to a new collection, which is returned.
    /// Se also: QuoteApprReasonRows.ForEach(), QuoteApprReasonRows.Find()
    /// </summary>
  public QuoteApprReasonRows FindAll(Predicate<QuoteApprReasonRow> condition)
  {
    // The result is a new collection from the factory, so adding to or removing from it leaves
    // this collection unchanged. The rows themselves are the same objects, not copies.
    QuoteApprReasonRows res = CreateNew ();
    foreach (QuoteApprReasonRow obj in _innerList )
      if (condition(obj))
        res.Add(obj);
    return res;
  }

    /// <summary>
    /// Creates a new QuoteApprReasonRows. If you use this, remember to set the data providers.
    /// </summary>
    public static QuoteApprReasonRows CreateNew ()
    {
      // Rows are created through the class factory rather than by new, so a registered replacement
      // type may be returned, and the cast requires it to derive from QuoteApprReasonRows.
      return (QuoteApprReasonRows) ZenreTix.Factory.ClassFactory.Create(typeof(QuoteApprReasonRows));
    }

    /// <summary>
    /// Query search.
    ///
    /// Examples:
    /// <code>
    /// var query = new QuoteApprReasonRows.CustomSearch();
    /// QuoteApprReasonRows rows = await QuoteApprReasonRows.GetFromCustomSearchAsync(query);
    /// if (rows.Count == 0)
    /// {
    /// Console.WriteLine("No rows found");
    /// return;
    /// }
    /// </code>
    /// </summary>
    public static async Task<QuoteApprReasonRows> GetFromCustomSearchAsync(QuoteApprReasonRows.CustomSearch query, CancellationToken cancellationToken = default)
    {
      return await query.ToQuoteApprReasonRowsAsync(cancellationToken);
    }

    public static async Task<QuoteApprReasonRows> GetFromReaderAsync (SoDataReader reader, ZenreTix.CRM.Data.QuoteApprReasonTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
      QuoteApprReasonRows rows = CreateNew();
      // Rows are read until the reader is exhausted or cancellation is requested, and each one is
      // mapped with the given tableInfo. A reader with no rows gives an empty collection, never
      // null.
      while (await reader.ReadAsync(cancellationToken))
      {
        rows.Add(QuoteApprReasonRow.GetFromReader(reader, tableInfo));
      }
        return rows;
    }

    /// <summary>
    /// Return the row at `index`.
    /// </summary>
    public QuoteApprReasonRow this[int index]
    { 
      get { return (QuoteApprReasonRow) _innerList[index]; }
    }


    /// <summary>
    /// Add `row` to this collection.
    /// </summary>
    public new int Add(QuoteApprReasonRow row)
    {
      return base.Add(row);
    }

    /// <summary>
    /// Add `rows` to this collection.
    /// </summary>
    public QuoteApprReasonRows AddRange(IEnumerable<QuoteApprReasonRow> rows)
    {
        // Each row is added one at a time, so if enumerating rows throws, the rows added before
        // that point remain in the collection. Returning this allows chained calls.
        foreach (var row in rows)
        {
          base.Add(row);
        }
        return this;
    }

    /// <summary>
    /// Create a new QuoteApprReasonRow, add it to this collection and return it.
    /// </summary>
    public QuoteApprReasonRow AddNew()
    {
      // The row is built through CreateChild, so it is set up by the index when there is one,
      // before it is added.
      QuoteApprReasonRow row = (QuoteApprReasonRow) CreateChild();
      base.Add(row);
      return row;
    }
    /// <summary>
    /// Remove `row` from this collection.
    /// </summary>
    public void Remove(QuoteApprReasonRow row)
    {
      base.Remove(row);
    }

    /// <summary> Creates a non initialized QuoteApprReasonRow. </summary>
    protected override TableRowBase CreateChild ()
    {
      QuoteApprReasonRow row = (QuoteApprReasonRow) ZenreTix.Factory.ClassFactory.Create(typeof(QuoteApprReasonRow));
      // With no index (_idx null) the row is returned as the factory built it, without UpdateRow
      // and with its sentries left in place.
      if (_idx != null)
      {
        // The child's sentries are detached before the index updates the row and re-attached
        // afterwards, so the UpdateRow step runs without them. Moving the re-attach before
        // UpdateRow would run that update with the sentries still on the row.
        ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
        _idx.UpdateRow(row);
        row.Sentries.Add(sentries);
      }
      return row;
    }

    /// <summary>
    /// Converts the innerlist to an array of Quote_appr_reason rows.
    /// </summary>
    public QuoteApprReasonRow[] ToArray ()
    {
      // The array is typed as QuoteApprReasonRow, so every entry in the inner list must be of that
      // type or the conversion fails.
      return (QuoteApprReasonRow[]) _innerList.ToArray (typeof(QuoteApprReasonRow));
    }

    /// <summary>
    /// Returns a string containing the count and the first up to 5 rows
    /// </summary>
    public override string ToString()
    {
        StringBuilder res = new StringBuilder();

        res.AppendFormat( "{0} :", Count);
        // Only the first five rows are printed. For example, with 8 rows the output is "8 :", five
        // lines of rows, then a line with "...".
        for (int i = 0; i < Math.Min(5, Count); i++)
            res.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        if (Count > 5)
            res.AppendFormat("{0}...", Environment.NewLine);

        return res.ToString();
    }


	/// <summary>
	/// Abstract class for manual creation of QuoteApprReasonRows
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class QuoteApprReasonRowsIdx : QuoteApprReasonRow.QuoteApprReasonRowIdxBase
    {

    protected QuoteApprReasonRowsIdx ()
    {
    }

    }

	/// <summary>
	/// Custom query search. The query object must be initialized to a valid set of parameters before it can be executed by calling ToQuoteApprReasonRowsAsync().
    /// Examples:
    /// <code>
    /// var query = new QuoteApprReasonRows.CustomSearch();
    /// QuoteApprReasonRows rows = await QuoteApprReasonRows.GetFromCustomSearchAsync(query);
    /// if (rows.Count == 0)
    /// {
    /// Console.WriteLine("No rows found");
    /// return;
    /// }
    /// </code>
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : QuoteApprReasonRows.QuoteApprReasonRowsIdx
    {
      private ZenreTix.Data.SQL.Restriction _restriction;
      private ZenreTix.Data.SQL.OrderBy _orderBy;

      /// <summary>
      /// Creates a new query object. The default object is no restrictions and no orderby
      /// </summary>
      public CustomSearch () 
      {
        // The order-by is created here and never reassigned, so OrderBy always returns the same
        // object, and callers add sort terms to it rather than replacing it. The restriction
        // instead starts as null, meaning no condition.
        _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
      }

      /// <summary> Update fields in the row so that it can be saved. </summary>
      public override void UpdateRow (TableRowBase row)
      {
      }

      /// <summary>
      /// Restriction object (building a condition to pass to the database)
      /// </summary>
      protected override ZenreTix.Data.SQL.Restriction InnerRestriction
      {
        // This is null until Restriction is set or a RestrictionAnd/RestrictionOr call is made.
        get { return _restriction; }

      }

      /// <summary>
      /// Ordering, sorting object (building a condition to pass to the database)
      /// </summary>
      protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
      {
        get { return _orderBy; }
      }


      /// <summary>
      /// Public property for getting or setting the internal restriction object
      /// </summary>
      public ZenreTix.Data.SQL.Restriction Restriction
      {
        get { return _restriction; }
        set { _restriction = value; }
      }

      /// <summary>
      /// Public property for getting the internal orderBy object
      /// </summary>
      public ZenreTix.Data.SQL.OrderBy OrderBy
      {
        get { return _orderBy; }
      }

      /// <summary>
      /// Performs an sql-and on the internal Restriction object, using 'rightHandSide' as the right hand side
      /// </summary>
      public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
      {
        // When no condition exists yet, the first one becomes the restriction as it is, because
        // there is no left-hand side to combine with. For example, RestrictionAnd(a) followed by
        // RestrictionOr(b) gives a OR b, while a second RestrictionAnd(c) after that gives (a OR
        // b) AND c.
        if (_restriction == null)
        {
          _restriction = rightHandSide;
          return;
        }

        // The combined result replaces the stored restriction, so each call wraps everything added
        // so far as the left-hand side.
        _restriction = _restriction.And(rightHandSide);
      }
      /// <summary>
      /// Performs an sql-or on the internal Restriction object, using 'rightHandSide' as the right hand side
      /// </summary>
      public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
      {
        // Same rule as RestrictionAnd: an empty restriction takes rightHandSide directly instead
        // of being OR-ed.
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
