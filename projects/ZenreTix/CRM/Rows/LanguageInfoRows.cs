using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using ZenreTix.Util;
using ZenreTix.Diagnostics;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Data.Persistence;

using ZenreTix.Factory;
using ZenreTix.Services;
using ZenreTix.CRM.Services;
using ZenreTix.Services.Rules;

using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  /// A collection of individual <see cref="LanguageInfoRow"/> instances.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class LanguageInfoRows: TableRowsBase
  {
    /// <summary>
    /// The index passed here decides how rows created through CreateChild get initialised.
    /// </summary>
    internal LanguageInfoRows(LanguageInfoRow.LanguageInfoRowIdxBase idx) : base(idx) {}

    /// <summary>
    /// Performs the <paramref name="whatToDo">supplied</paramref> delegate method for each item in the collection.
    /// </summary>
    public void ForEach(Action<LanguageInfoRow> whatToDo)
    {
      foreach (LanguageInfoRow item in _innerList)
      {
        whatToDo(item);
      }
    }

    /// <summary>
    /// Searches for and returns the first <see cref="LanguageInfoRow"/> in the collection for which
    /// the <paramref name="condition">supplied</paramref> delegate method evaluates to true.
    /// </summary>
    public LanguageInfoRow Find(Predicate<LanguageInfoRow> condition)
    {
      foreach (LanguageInfoRow item in _innerList)
      {
        if (condition(item)) return item;
      }
      // When no row matches, the result is null, not an exception.
      return null;
    }

    /// <summary>
    /// Searches for and returns all <see cref="LanguageInfoRow"/> in the collection for which
    /// the <paramref name="condition">supplied</paramref> delegate method evaluates to true.
    /// </summary>
    public LanguageInfoRows FindAll(Predicate<LanguageInfoRow> condition)
    {
      LanguageInfoRows list = CreateNew();
      foreach (LanguageInfoRow item in _innerList)
      {
        // The matches go into a new collection created via CreateNew and pass through Add. A match
        // whose keys are already in the new list can be rejected, so the result may hold fewer
        // rows than matched.
        if (condition(item)) list.Add(item);
      }
      return list;
    }

    public static new LanguageInfoRows CreateNew()
    {
      // Creation goes through ClassFactory rather than a constructor, so a registered subtype can
      // be returned in place of this class.
      return (LanguageInfoRows)ClassFactory.Create(typeof(LanguageInfoRows));
    }

    /// <summary>
    /// Creates a new <see cref="LanguageInfoRows"/> instance from a <see cref="CustomSearch"/> instance.
    /// </summary>
    public static async Task<LanguageInfoRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await query.ToLanguageInfoRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Helper method to create a <see cref="LanguageInfoRows"/> instance from a <see cref="ZenreTix.Data.SoDataReader"/>.
    /// </summary>
    public static async Task<LanguageInfoRows> GetFromReaderAsync(SoDataReader reader, LanguageInfoTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
    {
      LanguageInfoRows result = CreateNew();

      while (await reader.ReadAsync(cancellationToken)) result.Add(LanguageInfoRow.GetFromReader((reader), (tableInfo)));

      return result;
    }

    public LanguageInfoRow this[int index] { get { return (LanguageInfoRow)_innerList[index]; }}

    /// <summary>
    /// Attempts to add the row if a row with same keys does not already exist. If successful the count of
    /// elements in the collection will grow by one.
    /// </summary>
    /// <returns>The zero-based index of added row if this operation resulted in added the row, otherwise -1.</returns>
    public int Add(LanguageInfoRow row)
    {
      return base.Add(row);
    }

    /// <summary>
    /// Adds rows provided by enumerator.
    /// See remarks for <see cref="Add(ZenreTix.CRM.Rows.LanguageInfoRow)"/> for details.
    /// </summary>
    public LanguageInfoRows AddRange(System.Collections.Generic.IEnumerable<LanguageInfoRow> rows)
    {
      // Duplicates are handled as in Add: a row whose keys already exist is skipped silently. The
      // method returns this so calls can be chained.
      foreach (LanguageInfoRow row in rows) base.Add(row);
      return this;
    }

    /// <summary>
    /// Creates a new empty <see cref="LanguageInfoRow"/> instance and adds it to this collection.
    /// </summary>
    public LanguageInfoRow AddNew()
    {
      LanguageInfoRow row = (LanguageInfoRow)CreateChild();
      base.Add(row);
      return row;
    }

    /// <summary>
    /// Removes a non-essential row from this collection.
    /// </summary>
    public void Remove(LanguageInfoRow row)
    {
      base.Remove(row);
    }

    /// <summary>
    /// Factory method to create a new row and initialize it's <see cref="TableRowBase.Sentries"/>
    /// </summary>
    protected override TableRowBase CreateChild()
    {
      LanguageInfoRow row = (LanguageInfoRow)ClassFactory.Create(typeof(LanguageInfoRow));

      // A collection built without an index returns the bare factory-created row.
      if (_idx != null)
      {
        // The sentries are detached before the index fills in the row and are reattached
        // afterwards. This keeps them out of the UpdateRow call.
        SentryCollection temp = RemoveSentriesFrom(row);
        _idx.UpdateRow(row);
        row.Sentries.Add(temp);
      }

      return row;
    }

    /// <summary>
    /// Creates a clone of the underlying collection.
    /// </summary>
    public LanguageInfoRow[] ToArray()
    {
      return (LanguageInfoRow[])_innerList.ToArray(typeof(LanguageInfoRow));
    }

    public override string ToString()
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      sb.AppendFormat("{0} :", Count);
      // Only the first five rows are listed after the count. For 12 rows the output is "12 :",
      // five row lines, then "...".
      for (int i = 0; i < System.Math.Min(5, Count); i++) sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());

      if (Count > 5) sb.AppendFormat("{0}...", System.Environment.NewLine);

      return sb.ToString();

    }

    /// <summary>
    /// Base class for LanguageInfoRows indexes.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class LanguageInfoRowsIdx: LanguageInfoRow.LanguageInfoRowIdxBase
    {
      protected LanguageInfoRowsIdx () {}
    }

    /// <summary>
    /// Allows explicit customization of the underlying database query.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch: LanguageInfoRowsIdx
    {
      private Restriction _restriction;
      private OrderBy _orderBy;


      public CustomSearch(): base()
      {
        // The order-by object is created once and exposed read-only. Callers change the sort by
        // modifying this instance, not by replacing it.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      ///<inheritdoc/>
      public override void UpdateRow(TableRowBase row)
      {
      }

      ///<inheritdoc/>
      protected override Restriction InnerRestriction { get { return _restriction; }}

      ///<inheritdoc/>
      protected override OrderBy InnerOrderBy { get { return _orderBy; }}


      /// <summary>
      /// Allow customization of the selection criteria (where clause) of the underlying 
      /// database query.
      /// </summary>
      public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

      /// <summary>
      /// Allows customization of the sort order of the underlying database query.
      /// </summary>
      public OrderBy OrderBy { get { return _orderBy; }}

      /// <summary>
      /// Intersects the restriction with another expression.
      /// <para>Effectively executes the following expression:
      /// <code>
      /// left.Restriction = left.Restriction And rightHandSide;
      /// </code>
      /// </para>
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        // With no restriction yet, the right-hand side becomes the restriction on its own.
        // Combining it with null would throw.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }

      /// <summary>
      /// Joins the restriction with another expression.
      /// <para>Effectively executes the following expression:
      /// <code>
      /// left.Restriction = left.Restriction Or rightHandSide;
      /// </code>
      /// </para>
      /// </summary>
      public void RestrictionOr(Restriction rightHandSide)
      {
        // The null case works the same way as RestrictionAnd. Later calls nest the expression, so
        // an And followed by an Or yields (existing And a) Or b.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);

      }

    }
  }
}
