/*
 * Holds PrefDescRow objects in the inherited inner list and adds typed access, searching and row
 * creation on top of it. The nested index classes describe a query as a Restriction on the
 * Prefsection or Prefkey column, or as a free-form restriction with ordering. The static Get
 * methods build one of these indexes and pass it to ToPrefDescRowsAsync. The index given to the
 * constructor is kept in _idx, and CreateChild uses it to prefill each new row that AddNew
 * creates. For example, AddNew on a collection loaded through an exact IdxPrefsection starts with
 * Prefsection already set.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
  [ExcludeFromCodeCoverage]
  public partial class PrefDescRows : TableRowsBase
  {
    /// <summary>
    /// The index is handed to the base class and later read as _idx by CreateChild.
    /// </summary>
    internal PrefDescRows(PrefDescRow.PrefDescRowIdxBase idx)
      : base(idx)
    {
    }

    /// <summary>
    /// Executes <paramref name="whatToDo"/> for every <see cref="PrefDescRow"/> in the collection.
    /// </summary>
    /// <param name="whatToDo"></param>
    public void ForEach(Action<PrefDescRow> whatToDo)
    {
      foreach (PrefDescRow row in _innerList)
      {
        whatToDo(row);
      }
    }

    /// <summary>
    /// Tries to find <see cref="PrefDescRow"/> with <paramref name="condition"/>.
    /// </summary>
    /// <param name="condition"></param>
    /// <returns>Found <see cref="PrefDescRow"/>, or null if not found.</returns> 
    public PrefDescRow Find(Predicate<PrefDescRow> condition)
    {
      // Rows are checked in list order, so the first match wins; an empty collection or no match
      // returns null.
      foreach (PrefDescRow row in _innerList)
      {
        if (condition(row))
        {
          return row;
        }
      }
      return null;
    }

    /// <summary>
    /// Finds <see cref="PrefDescRow"/> with <paramref name="condition"/>.
    /// </summary>
    /// <param name="condition"></param>
    /// <returns>Found <see cref="PrefDescRows"/>.</returns> 
    public PrefDescRows FindAll(Predicate<PrefDescRow> condition)
    {
      // The result comes from CreateNew, not from this collection's constructor, so it may hold
      // none, some or all of the rows.
      var result = CreateNew();
      foreach (PrefDescRow row in _innerList)
      {
        if (condition(row))
        {
          result.Add(row);
        }
      }
      return result;
    }
    /// <summary>
    /// Creates new instance of <see cref="PrefDescRows"/>.
    /// Normally this method should not be used. 
    /// </summary>
    /// <returns></returns>
    public static PrefDescRows CreateNew()
    {
      // The class factory builds the instance, and the cast throws InvalidCastException if it
      // returns anything that is not a PrefDescRows.
      return (PrefDescRows)Factory.ClassFactory.Create(typeof(PrefDescRows));
    }


    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<PrefDescRows> GetFromCustomSearchAsync(PrefDescRows.CustomSearch query, CancellationToken cancellationToken = default) 
    { 
      return await query.ToPrefDescRowsAsync(cancellationToken); 
    }

    public static async Task<PrefDescRows> GetFromIdxPrefsectionAsync(string prefsection, CancellationToken cancellationToken = default)
    {
      // The one-argument constructor leaves the search type at the enum's default value, which is
      // what selects the LIKE pattern below.
      return await new PrefDescRows.IdxPrefsection(prefsection).ToPrefDescRowsAsync(cancellationToken);
    }

    public static async Task<PrefDescRows> GetFromIdxPrefkeyAsync(string prefkey, CancellationToken cancellationToken = default)
    {
      return await new PrefDescRows.IdxPrefkey(prefkey).ToPrefDescRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Loads all <see cref="PrefDescRow"/> rows from <paramref name="reader"/>. 
    /// </summary>
    /// <param name="reader">Query source</param>
    /// <param name="tableInfo">Table schema - the type of rows read from the query</param>
    /// <returns>All rows of the query as <see cref="PrefDescRows"/></returns>
    public static async Task<PrefDescRows> GetFromReaderAsync(SoDataReader reader, PrefDescTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
      var rows = CreateNew();

      // Reading continues until ReadAsync returns false, and each row is built from the reader's
      // current position. This method does not close or dispose the reader.
      while (await reader.ReadAsync(cancellationToken))
      {
        rows.Add(PrefDescRow.GetFromReader(reader, tableInfo));
      }
      return rows;
    }

    public new PrefDescRow this[int index]
    {
      get
      {
        return (PrefDescRow)_innerList[index];
      }
    }

    /// <summary>
    /// Adds row to the collection. Row is added to internal collection.
    /// </summary>
    /// <param name="row">Row to add</param>
    /// <returns></returns>
    public int Add(PrefDescRow row)
    {
      return base.Add(row);
    }

    public PrefDescRows AddRange(IEnumerable<PrefDescRow> rows)
    {
      foreach (PrefDescRow row in rows)
      {
        // Returning this lets calls be chained, and an empty sequence leaves the collection
        // unchanged.
        Add(row);
      }
      return this;
    }

    public PrefDescRow AddNew()
    {
      // The row is created and prefilled by CreateChild before it is added, so it enters the
      // collection already carrying the index values.
      PrefDescRow row = (PrefDescRow)CreateChild();
      Add(row);
      return row;
    }

    public void Remove(PrefDescRow row)
    {
      base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
      var row = (PrefDescRow)Factory.ClassFactory.Create(typeof(PrefDescRow));

      //  _idx is null when were are executing constructor of collection
      if (_idx != null)
      {
        var idx = (PrefDescRow.PrefDescRowIdxBase)_idx;
        // The row's sentries are detached while UpdateRow writes the index key values and are
        // reattached afterwards, so those writes happen with no sentries attached.
        var sentries = RemoveSentriesFrom(row);
        // we need to update row with index information powering collection
        idx.UpdateRow(row);
        row.Sentries.Add(sentries);
      }
      return row;
    }

    /// <summary>
    /// Return CRM rows as .Net array.
    /// </summary>
    public new PrefDescRow[] ToArray()
    {
      return (PrefDescRow[])_innerList.ToArray(typeof(PrefDescRow));
    }

    public override string ToString()
    {
      var sb = new System.Text.StringBuilder();
      // The text is the count followed by at most five rows, one per line. With Count 7 it gives
      // "7 :", five row lines, and a final "..." line.
      sb.AppendFormat("{0} :", Count);
      for (int i = 0; i < Math.Min(5, Count); i++)
      {
        sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
      }
      if (Count > 5)
        sb.AppendFormat("{0}...", System.Environment.NewLine);
      return sb.ToString();
    }

    #region Indexes
    [ExcludeFromCodeCoverage]
    public abstract class PrefDescRowsIdx : PrefDescRow.PrefDescRowIdxBase
    {
      protected PrefDescRowsIdx()
        : base()
      {
      }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxPrefsection : PrefDescRowsIdx
    {
      /// <summary>
      /// The search type defaults to the enum's default value unless the two-argument constructor
      /// sets it, and no property changes it later.
      /// </summary>
      private string _prefsection;
      private StringSearchType _prefsectionSearchType;



      public IdxPrefsection(string prefsection)
      {
        _prefsection = prefsection;
      }

      public IdxPrefsection(string prefsection, StringSearchType prefsectionSearchType)
      {
        _prefsection = prefsection;
        _prefsectionSearchType = prefsectionSearchType;
      }

      public string Prefsection
      {
        get
        {
          return _prefsection;
        }
        set
        {
          _prefsection = value;
          // Only this setter raises OnIndexChanged; the constructors assign the field directly.
          OnIndexChanged();
        }
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        PrefDescRow row = (PrefDescRow)baseRow;
        // Only an exact search names a single real value. A pattern search such as BeginsWith "ab"
        // gives no value to copy, so the row is left as it is.
        if (_prefsectionSearchType == StringSearchType.Exact)
        {
          row.Prefsection = _prefsection;
        }
      }

      #region implementation

      protected override Restriction InnerRestriction
      {
        get
        {
          Restriction result = null;
          // The pattern is built from the value. For "abc", BeginsWith gives "abc%", EndsWith
          // gives "%abc" and Contains gives "%abc%".
          switch (_prefsectionSearchType)
          {
            case StringSearchType.BeginsWith:
              result = TableInfo.Prefsection.Like(S.Parameter(_prefsection + "%"));
              break;
            case StringSearchType.EndsWith:
              result = TableInfo.Prefsection.Like(S.Parameter("%" + _prefsection));
              break;
            case StringSearchType.Contains:
              result = TableInfo.Prefsection.Like(S.Parameter("%" + _prefsection + "%"));
              break;
            default:
              // Exact and any other search type use LIKE with the value unchanged.
              result = TableInfo.Prefsection.Like(S.Parameter(_prefsection));
              break;
          }
          return result;
        }
      }

      #endregion
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxPrefkey : PrefDescRowsIdx
    {
      private string _prefkey;
      private StringSearchType _prefkeySearchType;



      public IdxPrefkey(string prefkey)
      {
        _prefkey = prefkey;
      }

      public IdxPrefkey(string prefkey, StringSearchType prefkeySearchType)
      {
        _prefkey = prefkey;
        _prefkeySearchType = prefkeySearchType;
      }

      public string Prefkey
      {
        get
        {
          return _prefkey;
        }
        set
        {
          _prefkey = value;
          OnIndexChanged();
        }
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        PrefDescRow row = (PrefDescRow)baseRow;
        // This mirrors IdxPrefsection: only an exact search copies the key into new rows.
        if (_prefkeySearchType == StringSearchType.Exact)
        {
          row.Prefkey = _prefkey;
        }
      }

      #region implementation

      protected override Restriction InnerRestriction
      {
        get
        {
          Restriction result = null;
          // For "key", BeginsWith gives "key%", EndsWith gives "%key" and Contains gives "%key%";
          // every other search type uses the value unchanged.
          switch (_prefkeySearchType)
          {
            case StringSearchType.BeginsWith:
              result = TableInfo.Prefkey.Like(S.Parameter(_prefkey + "%"));
              break;
            case StringSearchType.EndsWith:
              result = TableInfo.Prefkey.Like(S.Parameter("%" + _prefkey));
              break;
            case StringSearchType.Contains:
              result = TableInfo.Prefkey.Like(S.Parameter("%" + _prefkey + "%"));
              break;
            default:
              result = TableInfo.Prefkey.Like(S.Parameter(_prefkey));
              break;
          }
          return result;
        }
      }

      #endregion
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : PrefDescRowsIdx
    {
      private Restriction _restriction;
      private OrderBy _orderBy;

      public CustomSearch()
        : base()
      {
        // The OrderBy is created once here and only exposed through a getter, so callers add
        // ordering to this same object rather than replacing it.
        _orderBy = PrivateSelect.CreateOrderBy();
      }




      #region TableRowsIdx Members

      /// <summary>
      /// An arbitrary restriction gives no single column value, so new rows are left untouched.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
      }

      #endregion

      #region implementation

      protected override Restriction InnerRestriction
      {
        get { return _restriction; }
      }

      protected override OrderBy InnerOrderBy
      {
        get { return _orderBy; }
      }
      #endregion

      public Restriction Restriction
      {
        get { return _restriction; }
        set { _restriction = value; }
      }

      public OrderBy OrderBy
      {
        get { return _orderBy; }
      }

      public void RestrictionAnd(Restriction rightHandSide)
      {
        // The first call stores the restriction as it is, and later calls wrap the existing one.
        // And(a), Or(b), And(c) therefore gives ((a OR b) AND c), so the order of calls decides
        // the grouping.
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
        // Like RestrictionAnd, this joins left to right with no precedence, so Or after And wraps
        // the whole earlier restriction.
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
    #endregion
  }
}
