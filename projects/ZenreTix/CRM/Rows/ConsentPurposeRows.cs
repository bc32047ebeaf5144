/*
 * Typed collection of ConsentPurposeRow built on TableRowsBase, plus a CustomSearch query object.
 * Collections come from CreateNew, from a data reader through GetFromReaderAsync, or from a
 * CustomSearch whose restriction and ordering are built up before ToConsentPurposeRowsAsync runs
 * it. The index object given to the constructor is held by the base class and consulted in
 * CreateChild, so it can adjust each new row that AddNew creates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Text;
using ZenreTix.Ini;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
  [ExcludeFromCodeCoverage]
  public class ConsentPurposeRows : TableRowsBase
  {
    internal ConsentPurposeRows(ConsentPurposeRow.ConsentPurposeRowIdxBase idx)
      : base(idx)
    {
    }
    public void ForEach(Action<ConsentPurposeRow> whatToDo)
    {
      foreach (ConsentPurposeRow row in _innerList)
      {
        whatToDo(row);
      }
    }

    /// <summary>
    /// Returns the first row in list order that matches, or null when none does or the list is
    /// empty.
    /// </summary>
    public ConsentPurposeRow Find(Predicate<ConsentPurposeRow> condition)
    {
      foreach (ConsentPurposeRow row in _innerList)
      {
        if (condition(row))
        {
          return row;
        }
      }
      return null;
    }

    /// <summary>
    /// The result is a new collection from CreateNew holding the same row objects, not copies, so
    /// edits to a found row show in both collections.
    /// </summary>
    public ConsentPurposeRows FindAll(Predicate<ConsentPurposeRow> condition)
    {
      ConsentPurposeRows result = CreateNew();
      foreach (ConsentPurposeRow row in _innerList)
      {
        if (condition(row))
        {
          result.Add(row);
        }
      }
      return result;
    }

    [ExcludeFromCodeCoverage]
    public abstract class ConsentPurposeRowsIdx : ConsentPurposeRow.ConsentPurposeRowIdxBase
    {
      protected ConsentPurposeRowsIdx()
      {
      }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ConsentPurposeRows.ConsentPurposeRowsIdx
    {
      private Restriction _restriction;
      private OrderBy _orderBy;
      /// <summary>
      /// The OrderBy is created once here and has no setter, so callers add ordering by changing
      /// this object in place.
      /// </summary>
      public CustomSearch() : base()
      {
        _orderBy = PrivateSelect.CreateOrderBy();
      }
      /// <summary>
      /// This search leaves rows unchanged when asked to update them.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
      }
      protected override ZenreTix.Data.SQL.Restriction InnerRestriction
      {
        get
        {
          return _restriction;
        }
      }
      protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
      {
        get
        {
          return _orderBy;
        }
      }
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
      public OrderBy OrderBy
      {
        get
        {
          return _orderBy;
        }
      }
      /// <summary>
      /// The first call with no restriction just stores the argument; later calls wrap the current
      /// one, so terms join left to right: RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c)
      /// gives (a.Or(b)).And(c). Setting Restriction replaces whatever was built.
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        if (_restriction == null)
        {
          _restriction = rightHandSide;
        }
        else
        {
          _restriction = _restriction.And(rightHandSide);
        }
      }
      public void RestrictionOr(Restriction rightHandSide)
      {
        if (_restriction == null)
        {
          _restriction = rightHandSide;
        }
        else
        {
          _restriction = _restriction.Or(rightHandSide);
        }
      }
    }

    public static ConsentPurposeRows CreateNew()
    {
      return (ConsentPurposeRows)ClassFactory.Create(typeof(ConsentPurposeRows));
    }
    public static async Task<ConsentPurposeRows> GetFromCustomSearchAsync(ConsentPurposeRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await query.ToConsentPurposeRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads from the reader's current position until ReadAsync returns false, adding one row per
    /// record; a reader with no rows gives an empty collection.
    /// </summary>
    public static async Task<ConsentPurposeRows> GetFromReaderAsync(SoDataReader reader, ConsentPurposeTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
    {
      ConsentPurposeRows result = CreateNew();
      while (await reader.ReadAsync(cancellationToken))
      {
        result.Add(ConsentPurposeRow.GetFromReader(reader, tableInfo));
      }
      return result;
    }

    public ConsentPurposeRow this[int index]
    {
      get
      {
        return (ConsentPurposeRow)_innerList[index];
      }
    }

    public new int Add(ConsentPurposeRow row)
    {
      return base.Add(row);
    }

    /// <summary>
    /// Returns this collection so calls can be chained.
    /// </summary>
    public ConsentPurposeRows AddRange(IEnumerable<ConsentPurposeRow> rows)
    {
      foreach (ConsentPurposeRow row in rows)
      {
        base.Add(row);
      }
      return this;
    }

    public ConsentPurposeRow AddNew()
    {
      ConsentPurposeRow newRow = (ConsentPurposeRow)CreateChild();
      Add(newRow);
      return newRow;
    }

    public new void Remove(ConsentPurposeRow row)
    {
      base.Remove(row);
    }

    /// <summary>
    /// When an index object is present, the child's sentries are taken off before _idx.UpdateRow
    /// and added back afterwards, so the update runs without them attached; without an index the
    /// child is returned as created.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
      SentryCollection sentries;
      ConsentPurposeRow child = (ConsentPurposeRow)ClassFactory.Create(typeof(ConsentPurposeRow));
      if (_idx != null)
      {
        sentries = RemoveSentriesFrom(child);
        _idx.UpdateRow(child);
        child.Sentries.Add(sentries);
      }
      return child;
    }

    public ConsentPurposeRow[] ToArray()
    {
      return (ConsentPurposeRow[])_innerList.ToArray(typeof(ConsentPurposeRow));
    }

    /// <summary>
    /// Shows the count and at most the first five rows, each on its own line, with "..." when more
    /// remain; for 7 rows the output is "7 :", five row lines and a "..." line.
    /// </summary>
    public override string ToString()
    {
      const int max = 5;
      string newline = Environment.NewLine;
      System.Text.StringBuilder builder = new System.Text.StringBuilder();
      builder.AppendFormat("{0} :", Count);
      for(int i = 0; i < Math.Min(max, Count); i++)
      {
        builder.AppendFormat("{0}{1}", newline, this[i].ToString());
      }
      if (Count > max)
      {
        builder.AppendFormat("{0}...", newline);
      }
      return builder.ToString();
    }
  }
}
