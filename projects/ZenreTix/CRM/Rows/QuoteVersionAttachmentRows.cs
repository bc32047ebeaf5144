/*
 * Holds quote version attachment rows in a typed collection and loads them from a data reader or
 * from an index query. The typed members cast the base class's inner list to
 * QuoteVersionAttachmentRow. GetFromIdxQuoteVersionIdAsync builds an IdxQuoteVersionId and asks it
 * for the matching rows. GetFromCustomSearchAsync does the same with a CustomSearch, whose
 * restriction the caller builds up one clause at a time. When the collection carries an index,
 * each row made by AddNew gets that index's key values written onto it.
 */
namespace ZenreTix.CRM.Rows
{
  using ZenreTix.CRM.Data;
  using ZenreTix.Data.SQL;
  using System;
  using System.Collections;
  using System.Collections.Generic;

  /// <summary>
  /// RowPlural for QuoteVersionAttachmentTable
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public partial class QuoteVersionAttachmentRows : TableRowsBase
  {
    /// <summary>
    /// The index goes to the base class. CreateChild later checks _idx, and when it is null, new
    /// rows are left unstamped.
    /// </summary>
    internal QuoteVersionAttachmentRows(QuoteVersionAttachmentRow.QuoteVersionAttachmentRowIdxBase idx)
        : base(idx)
    { }
    public void ForEach(Action<QuoteVersionAttachmentRow> whatToDo)
    {
      foreach (QuoteVersionAttachmentRow currentRow in _innerList)
      {
        whatToDo(currentRow);
      }
    }
    /// <summary>
    /// Scans in list order and returns the first match, or null if no row satisfies the condition.
    /// </summary>
    public QuoteVersionAttachmentRow Find(Predicate<QuoteVersionAttachmentRow> condition)
    {
      foreach (QuoteVersionAttachmentRow currentRow in _innerList)
      {
        if (condition(currentRow)) return currentRow;
      }
      return null;
    }
    public QuoteVersionAttachmentRows FindAll(Predicate<QuoteVersionAttachmentRow> condition)
    {
      // The result comes from CreateNew, so it is a separate collection with no index. The
      // matching row objects themselves are added to it, not copies.
      QuoteVersionAttachmentRows result = CreateNew();
      foreach (QuoteVersionAttachmentRow currentRow in _innerList)
      {
        if (condition(currentRow)) result.Add(currentRow);
      }
      return result;
    }


    public static QuoteVersionAttachmentRows CreateNew()
    {
      // Goes through ClassFactory because the constructor is internal and needs an index. The cast
      // fails if the factory returns some other type.
      return (QuoteVersionAttachmentRows)ZenreTix.Factory.ClassFactory.Create(typeof(QuoteVersionAttachmentRows));
    }

    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async System.Threading.Tasks.Task<QuoteVersionAttachmentRows> GetFromCustomSearchAsync(
      QuoteVersionAttachmentRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
      return await query.ToQuoteVersionAttachmentRowsAsync(cancellationToken);
    }

    public static async System.Threading.Tasks.Task<QuoteVersionAttachmentRows> GetFromIdxQuoteVersionIdAsync(
      int quoteVersionId, System.Threading.CancellationToken cancellationToken = default)
    {
      return await new QuoteVersionAttachmentRows.IdxQuoteVersionId(quoteVersionId)
        .ToQuoteVersionAttachmentRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads until ReadAsync reports no more records, so an empty reader gives an empty collection.
    /// The reader is left open for the caller.
    /// </summary>
    public static async System.Threading.Tasks.Task<QuoteVersionAttachmentRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader,
      ZenreTix.CRM.Data.QuoteVersionAttachmentTableInfo tableInfo,
      System.Threading.CancellationToken cancellationToken = default)
    {
      var result = CreateNew();
      while (await reader.ReadAsync(cancellationToken))
      {
        // Each record becomes a row, mapped through the columns described by tableInfo.
        result.Add(QuoteVersionAttachmentRow.GetFromReader(reader, tableInfo));
      }
      return result;
    }

    /// <summary>
    /// Hides the base indexer so callers get the typed row without casting.
    /// </summary>
    public new QuoteVersionAttachmentRow this[int index]
    {
      get
      {
        return (QuoteVersionAttachmentRow)_innerList[index];
      }
    }

    public int Add(QuoteVersionAttachmentRow row)
    {
      return base.Add(row);
    }
    /// <summary>
    /// Adds the rows from the argument collection into this collection and returns itself
    /// </summary>
    public QuoteVersionAttachmentRows AddRange(IEnumerable<QuoteVersionAttachmentRow> rows)
    {
      // Uses base.Add directly and returns this, so calls can be chained.
      foreach (var newRow in rows)
        base.Add(newRow);
      return this;
    }
    public QuoteVersionAttachmentRow AddNew()
    {
      // Built through CreateChild rather than the factory, so the index values are applied before
      // the row joins the list.
      QuoteVersionAttachmentRow child = (QuoteVersionAttachmentRow)CreateChild();
      base.Add(child);
      return child;
    }
    public void Remove(QuoteVersionAttachmentRow row)
    {
      base.Remove(row);
    }
    protected override TableRowBase CreateChild()
    {
      var row = (QuoteVersionAttachmentRow)ZenreTix.Factory.ClassFactory.Create(typeof(QuoteVersionAttachmentRow));
      if (_idx != null)
      {
        // The row's sentries are detached while UpdateRow writes the index values, then added
        // back. This way, those writes happen while no sentry is attached.
        var sentries = RemoveSentriesFrom(row);
        _idx.UpdateRow(row);
        row.Sentries.Add(sentries);
      }
      return row;
    }
    public new QuoteVersionAttachmentRow[] ToArray()
    {
      return (QuoteVersionAttachmentRow[])_innerList.ToArray(typeof(QuoteVersionAttachmentRow));
    }

    public override string ToString()
    {
      var result = new System.Text.StringBuilder();
      result.AppendFormat("{0} :", Count);
      // Lists at most five rows. With 7 rows the text is "7 :", then five row lines, then a line
      // with "...".
      for (var i = 0; i < Math.Min(5, Count); i++)
        result.AppendFormat(
          "{0}{1}",
          Environment.NewLine,
          this[i].ToString()
        );
      if (Count > 5)
      {
        result.AppendFormat("{0}...", Environment.NewLine);
      }
      return result.ToString();
    }
    /// <summary>
    /// An index for a QuoteVersionAttachmentTable
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class QuoteVersionAttachmentRowsIdx : QuoteVersionAttachmentRow.QuoteVersionAttachmentRowIdxBase
    {
      protected QuoteVersionAttachmentRowsIdx()
      { }
    }
    /// <summary>
    /// Helper index for searching by: QuoteVersionId
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxQuoteVersionId : QuoteVersionAttachmentRows.QuoteVersionAttachmentRowsIdx
    {
      /// <summary>
      /// The constructor writes this field directly, so only later changes made through the setter
      /// call OnIndexChanged.
      /// </summary>
      int _quoteVersionId;
      public IdxQuoteVersionId(int quoteVersionId)
      {
        _quoteVersionId = quoteVersionId;
      }
      /// <summary>
      /// Gets or sets the value for QuoteVersionId
      /// </summary>
      public int QuoteVersionId
      {
        get
        {
          return _quoteVersionId;
        }
        set
        {
          _quoteVersionId = value;
          OnIndexChanged();
        }
      }

      /// <summary>
      /// Stamps this index's key onto a new row. With index value 42, AddNew yields a row whose
      /// QuoteVersionId is 42.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        var row = (QuoteVersionAttachmentRow)baseRow;
        row.QuoteVersionId = _quoteVersionId;
      }
      protected override Restriction InnerRestriction
      {
        // Matches rows whose QuoteVersionId equals the stored value, which is passed as a query
        // parameter.
        get { return TableInfo.QuoteVersionId.Equal(ZenreTix.Data.S.Parameter(_quoteVersionId)); }
      }
    }

    /// <summary>
    /// Helper class for creating custom searches for <see cref="QuoteVersionAttachmentRows"/>.
    /// </summary>
    /// <seealso cref="ZenreTix.CRM.Rows.QuoteVersionAttachmentRows"/>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : QuoteVersionAttachmentRows.QuoteVersionAttachmentRowsIdx
    {
      Restriction _restriction;
      OrderBy _orderBy;
      public CustomSearch()
      {
        // The order-by is made once here and has no setter, so callers change ordering through the
        // object the OrderBy property returns.
        _orderBy = PrivateSelect.CreateOrderBy();
      }
      /// <summary>
      /// Left empty: a custom search has no key values to write onto new rows.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      { }

      protected override Restriction InnerRestriction
      {
        // Null until Restriction is set or a clause is added.
        get { return _restriction; }
      }

      protected override OrderBy InnerOrderBy
      {
        get { return _orderBy; }
      }
      public Restriction Restriction
      {
        get { return _restriction; }
        set { _restriction = value; }
      }
      public OrderBy OrderBy
      {
        get { return _orderBy; }
      }

      /// <summary>
      /// Adds a new clause to the search's SQL WHERE statement.
      /// </summary>
      /// <param name="rightHandSide">The new clause to be added.</param>
      // "And condition"
      public void RestrictionAnd(Restriction rightHandSide)
      {
        // The first clause becomes the whole restriction. Each later call wraps the existing
        // restriction, so RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) combines a with b
        // first, then that result with c.
        if (_restriction == null)
        {
          _restriction = rightHandSide;
          return;
        }
        _restriction = _restriction.And(rightHandSide);
      }

      /// <summary>
      /// Adds a new clause to the search's SQL WHERE statement.
      /// </summary>
      /// <param name="rightHandSide">The new clause to be added.</param>
      // "Or condition"
      public void RestrictionOr(Restriction rightHandSide)
      {
        // Mirrors RestrictionAnd, but joins the new clause with Or.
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
