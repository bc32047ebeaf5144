/*
 * Holds a typed, ordered list of SearchCriteriaRow objects, together with nested index classes
 * that each describe one lookup by owner columns. An index does two jobs. Its InnerRestriction
 * builds the SQL condition used to fetch rows, and its UpdateRow writes the same values onto rows
 * that CreateChild makes, so rows added through AddNew carry the lookup's key values. The static
 * GetFrom...Async helpers build an index and pass it to ToSearchCriteriaRowsAsync, while
 * GetFromReaderAsync fills a collection straight from an open reader. Each Owner property setter
 * on the index classes calls OnIndexChanged after storing the new value.
 */
using System;
using System.Collections.Generic;

using System.Diagnostics.CodeAnalysis;

using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Collections;
using ZenreTix.CRM.Clients;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.Implementation;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
[ExcludeFromCodeCoverage]
public class SearchCriteriaRows : TableRowsBase
{
  internal  SearchCriteriaRows(SearchCriteriaRow.SearchCriteriaRowIdxBase idx)
    : base(idx)
  {
  }


    /// <summary>
    /// Runs the action once per row, in list order; an empty collection runs it zero times.
    /// </summary>
    public void ForEach(Action<SearchCriteriaRow> whatToDo)
    {
      foreach (SearchCriteriaRow row in _innerList)
      {
        whatToDo(row);
      }
    }


    /// <summary>
    /// Returns the first row, in list order, for which the predicate is true, or null when none
    /// matches, including when the collection is empty.
    /// </summary>
    public SearchCriteriaRow Find(Predicate<SearchCriteriaRow> condition)
    {
      foreach (SearchCriteriaRow row in _innerList)
      {
        if (condition(row))
          return row;
      }
      return null;
    }
    


    /// <summary>
    /// Never returns null: with no match the result is an empty collection. Matching rows keep
    /// their original order. The result is built through CreateNew, so it is not tied to this
    /// collection's index.
    /// </summary>
    public SearchCriteriaRows FindAll(Predicate<SearchCriteriaRow> condition)
    {
      SearchCriteriaRows list = SearchCriteriaRows.CreateNew();
      foreach (SearchCriteriaRow row in _innerList)
      {
        if (condition(row))
          list.Add(row);
      }
      return list;
    }
  
  
  
  /// <summary>
  /// Goes through ClassFactory instead of a constructor, so the object returned is whatever the
  /// factory makes for this type; the cast throws if that object is not a SearchCriteriaRows.
  /// </summary>
  public static SearchCriteriaRows CreateNew()
  {
    return (SearchCriteriaRows)ClassFactory.Create(typeof(SearchCriteriaRows));
  }

  
    
    


  /// <summary>
  /// Common base for every index class below; deriving from SearchCriteriaRowIdxBase is what lets
  /// these indexes be passed to the collection's constructor.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public abstract class SearchCriteriaRowsIdx : SearchCriteriaRow.SearchCriteriaRowIdxBase
  {
    protected SearchCriteriaRowsIdx()
    {
    }

  }

    /// <summary>
    /// Matches rows whose OwnerId equals one value.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxOwnerId : SearchCriteriaRowsIdx
    {
      int _ownerId;



      public IdxOwnerId(int ownerId)
      {
        _ownerId = ownerId;
      }


      public int OwnerId
      {
          get { return _ownerId; }
          set { _ownerId = value; OnIndexChanged(); }
      }


      /// <summary>
      /// Writes the owner id onto a freshly created row, so a row added under this index already
      /// has the id the index filters on.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((SearchCriteriaRow)baseRow).OwnerId = _ownerId;
      }



      /// <summary>
      /// The id is passed as a query parameter rather than written into the SQL text.
      /// </summary>
      protected override ZenreTix.Data.SQL.Restriction InnerRestriction
      {
        get { return TableInfo.OwnerId.Equal(S.Parameter(_ownerId)); }
      }
    }

    /// <summary>
    /// Matches on OwnerId equality plus a pattern on OwnerName chosen by the search type.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxOwnerIdOwnerName : SearchCriteriaRowsIdx
    {
      int _ownerId;
      string _ownerName;
      /// <summary>
      /// Left at the enum's default value when the two-argument constructor is used, and that is
      /// the constructor the static GetFromIdxOwnerIdOwnerNameAsync helper calls.
      /// </summary>
      StringSearchType _ownerNameSearchType;



      public IdxOwnerIdOwnerName(int ownerId, string ownerName)
      {
        _ownerId = ownerId;
        _ownerName = ownerName;
      }


      public IdxOwnerIdOwnerName(int ownerId, string ownerName, StringSearchType ownerNameSearchType)
      {
          _ownerId = ownerId;
          _ownerName = ownerName;
        _ownerNameSearchType = ownerNameSearchType;
      }


      public int OwnerId
      {
          get { return _ownerId; }
          set { _ownerId = value; OnIndexChanged(); }
      }


      public string OwnerName
      {
          get { return _ownerName; }
          set { _ownerName = value; OnIndexChanged(); }
      }


      public override void UpdateRow(TableRowBase baseRow)
      {
        SearchCriteriaRow row = (SearchCriteriaRow)baseRow;
        row.OwnerId = _ownerId;
          // Only an Exact search copies the name onto the row; a prefix, suffix or substring
          // pattern does not give one concrete value to store.
          if (_ownerNameSearchType == StringSearchType.Exact)
            row.OwnerName = _ownerName;
      }



      protected override ZenreTix.Data.SQL.Restriction InnerRestriction
      {
        get
        {
          ZenreTix.Data.SQL.Restriction res = null;
          res = TableInfo.OwnerId.Equal(S.Parameter(_ownerId));
          // For ownerName "Ann": BeginsWith gives LIKE "Ann%", EndsWith gives "%Ann", and Contains
          // gives "%Ann%". Every other search type falls to default, a LIKE on the raw value, so
          // any % or _ inside the value still act as wildcards.
          switch (_ownerNameSearchType)
          {
            case StringSearchType.BeginsWith:
              // A null name concatenates to just "%" in C#, so BeginsWith with a null name matches
              // any non-null OwnerName.
              res = res.And(TableInfo.OwnerName.Like(S.Parameter(_ownerName + "%")));
              break;
            case StringSearchType.EndsWith:
              res = res.And(TableInfo.OwnerName.Like(S.Parameter("%" + _ownerName)));
              break;
            case StringSearchType.Contains:
              res = res.And(TableInfo.OwnerName.Like(S.Parameter("%" + _ownerName + "%")));
              break;
            default:
              res = res.And(TableInfo.OwnerName.Like(S.Parameter(_ownerName)));
              break;
          }
          return res;
        }
      }
    }

    /// <summary>
    /// Matches on OwnerId equality plus separate patterns on OwnerName and OwnerGuiName, each with
    /// its own search type.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxOwnerIdOwnerNameOwnerGuiName : SearchCriteriaRowsIdx
    {
      int _ownerId;
      string _ownerName;
      StringSearchType _ownerNameSearchType;
      string _ownerGuiName;
      StringSearchType _ownerGuiNameSearchType;



      public IdxOwnerIdOwnerNameOwnerGuiName(int ownerId, string ownerName, string ownerGuiName)
      {
        _ownerId = ownerId;
        _ownerName = ownerName;
        _ownerGuiName = ownerGuiName;
      }


      public IdxOwnerIdOwnerNameOwnerGuiName(int ownerId, string ownerName, StringSearchType ownerNameSearchType, string ownerGuiName, StringSearchType ownerGuiNameSearchType)
      {
          _ownerId = ownerId;
          _ownerName = ownerName;
        _ownerNameSearchType = ownerNameSearchType;
          _ownerGuiName = ownerGuiName;
        _ownerGuiNameSearchType = ownerGuiNameSearchType;
      }


      public int OwnerId
      {
          get { return _ownerId; }
          set { _ownerId = value; OnIndexChanged(); }
      }


      public string OwnerName
      {
          get { return _ownerName; }
          set { _ownerName = value; OnIndexChanged(); }
      }


      public string OwnerGuiName
      {
          get { return _ownerGuiName; }
          set { _ownerGuiName = value; OnIndexChanged(); }
      }


      /// <summary>
      /// Each name is copied only when its own search type is Exact, so one name can be written
      /// while the other is skipped.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        SearchCriteriaRow row = (SearchCriteriaRow)baseRow;
        row.OwnerId = _ownerId;
          if (_ownerNameSearchType == StringSearchType.Exact)
            row.OwnerName = _ownerName;
          if (_ownerGuiNameSearchType == StringSearchType.Exact)
            row.OwnerGuiName = _ownerGuiName;
      }



      protected override ZenreTix.Data.SQL.Restriction InnerRestriction
      {
        get
        {
          ZenreTix.Data.SQL.Restriction res = null;
          res = TableInfo.OwnerId.Equal(S.Parameter(_ownerId));
          switch (_ownerNameSearchType)
          {
            case StringSearchType.BeginsWith:
              res = res.And(TableInfo.OwnerName.Like(S.Parameter(_ownerName + "%")));
              break;
            case StringSearchType.EndsWith:
              res = res.And(TableInfo.OwnerName.Like(S.Parameter("%" + _ownerName)));
              break;
            case StringSearchType.Contains:
              res = res.And(TableInfo.OwnerName.Like(S.Parameter("%" + _ownerName + "%")));
              break;
            default:
              res = res.And(TableInfo.OwnerName.Like(S.Parameter(_ownerName)));
              break;
          }
          // Builds the same pattern forms for the GUI name and ANDs them on, so a row must satisfy
          // both name conditions as well as the id.
          switch (_ownerGuiNameSearchType)
          {
            case StringSearchType.BeginsWith:
              res = res.And(TableInfo.OwnerGuiName.Like(S.Parameter(_ownerGuiName + "%")));
              break;
            case StringSearchType.EndsWith:
              res = res.And(TableInfo.OwnerGuiName.Like(S.Parameter("%" + _ownerGuiName)));
              break;
            case StringSearchType.Contains:
              res = res.And(TableInfo.OwnerGuiName.Like(S.Parameter("%" + _ownerGuiName + "%")));
              break;
            default:
              res = res.And(TableInfo.OwnerGuiName.Like(S.Parameter(_ownerGuiName)));
              break;
          }
          return res;
        }
      }
    }

    /// <summary>
    /// Matches rows on exact OwnerId and OwnerTable; both values are always written back by
    /// UpdateRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxOwnerIdOwnerTable : SearchCriteriaRowsIdx
    {
      int _ownerId;
      short _ownerTable;



      public IdxOwnerIdOwnerTable(int ownerId, short ownerTable)
      {
        _ownerId = ownerId;
        _ownerTable = ownerTable;
      }


      public int OwnerId
      {
          get { return _ownerId; }
          set { _ownerId = value; OnIndexChanged(); }
      }


      public short OwnerTable
      {
          get { return _ownerTable; }
          set { _ownerTable = value; OnIndexChanged(); }
      }


      public override void UpdateRow(TableRowBase baseRow)
      {
        SearchCriteriaRow row = (SearchCriteriaRow)baseRow;
        row.OwnerId = _ownerId;
        row.OwnerTable = _ownerTable;
      }



      protected override ZenreTix.Data.SQL.Restriction InnerRestriction
      {
        // Both conditions are equalities joined by And; neither column uses a pattern.
        get { return TableInfo.OwnerId.Equal(S.Parameter(_ownerId))
        .And(TableInfo.OwnerTable.Equal(S.Parameter(_ownerTable, true))); }
      }
    }

    /// <summary>
    /// Matches on exact OwnerId, OwnerTable and OwnerType, and UpdateRow writes all three onto new
    /// rows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxOwnerIdOwnerTableOwnerType : SearchCriteriaRowsIdx
    {
      int _ownerId;
      short _ownerTable;
      short _ownerType;



      public IdxOwnerIdOwnerTableOwnerType(int ownerId, short ownerTable, short ownerType)
      {
        _ownerId = ownerId;
        _ownerTable = ownerTable;
        _ownerType = ownerType;
      }


      public int OwnerId
      {
          get { return _ownerId; }
          set { _ownerId = value; OnIndexChanged(); }
      }


      public short OwnerTable
      {
          get { return _ownerTable; }
          set { _ownerTable = value; OnIndexChanged(); }
      }


      public short OwnerType
      {
          get { return _ownerType; }
          set { _ownerType = value; OnIndexChanged(); }
      }


      public override void UpdateRow(TableRowBase baseRow)
      {
        SearchCriteriaRow row = (SearchCriteriaRow)baseRow;
        row.OwnerId = _ownerId;
        row.OwnerTable = _ownerTable;
        row.OwnerType = _ownerType;
      }



      protected override ZenreTix.Data.SQL.Restriction InnerRestriction
      {
        get { return TableInfo.OwnerId.Equal(S.Parameter(_ownerId))
        .And(TableInfo.OwnerTable.Equal(S.Parameter(_ownerTable, true)))
        .And(TableInfo.OwnerType.Equal(S.Parameter(_ownerType, true))); }
      }
    }

    /// <summary>
    /// Three exact columns plus a pattern on OwnerGuiName; only the GUI name depends on the search
    /// type.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxOwnerIdOwnerTableOwnerTypeOwnerGuiName : SearchCriteriaRowsIdx
    {
      int _ownerId;
      short _ownerTable;
      short _ownerType;
      string _ownerGuiName;
      StringSearchType _ownerGuiNameSearchType;



      public IdxOwnerIdOwnerTableOwnerTypeOwnerGuiName(int ownerId, short ownerTable, short ownerType, string ownerGuiName)
      {
        _ownerId = ownerId;
        _ownerTable = ownerTable;
        _ownerType = ownerType;
        _ownerGuiName = ownerGuiName;
      }


      public IdxOwnerIdOwnerTableOwnerTypeOwnerGuiName(int ownerId, short ownerTable, short ownerType, string ownerGuiName, StringSearchType ownerGuiNameSearchType)
      {
          _ownerId = ownerId;
          _ownerTable = ownerTable;
          _ownerType = ownerType;
          _ownerGuiName = ownerGuiName;
        _ownerGuiNameSearchType = ownerGuiNameSearchType;
      }


      public int OwnerId
      {
          get { return _ownerId; }
          set { _ownerId = value; OnIndexChanged(); }
      }


      public short OwnerTable
      {
          get { return _ownerTable; }
          set { _ownerTable = value; OnIndexChanged(); }
      }


      public short OwnerType
      {
          get { return _ownerType; }
          set { _ownerType = value; OnIndexChanged(); }
      }


      public string OwnerGuiName
      {
          get { return _ownerGuiName; }
          set { _ownerGuiName = value; OnIndexChanged(); }
      }


      public override void UpdateRow(TableRowBase baseRow)
      {
        SearchCriteriaRow row = (SearchCriteriaRow)baseRow;
        row.OwnerId = _ownerId;
        row.OwnerTable = _ownerTable;
        row.OwnerType = _ownerType;
          // The three exact columns are always written, but the GUI name only for an Exact search,
          // as in the other name indexes.
          if (_ownerGuiNameSearchType == StringSearchType.Exact)
            row.OwnerGuiName = _ownerGuiName;
      }



      protected override ZenreTix.Data.SQL.Restriction InnerRestriction
      {
        get
        {
          ZenreTix.Data.SQL.Restriction res = null;
          res = TableInfo.OwnerId.Equal(S.Parameter(_ownerId));
          res = res.And(TableInfo.OwnerTable.Equal(S.Parameter(_ownerTable, true)));
          res = res.And(TableInfo.OwnerType.Equal(S.Parameter(_ownerType, true)));
          // Same pattern switch as above; e.g. Contains with "Main" ANDs LIKE "%Main%" after the
          // three equalities.
          switch (_ownerGuiNameSearchType)
          {
            case StringSearchType.BeginsWith:
              res = res.And(TableInfo.OwnerGuiName.Like(S.Parameter(_ownerGuiName + "%")));
              break;
            case StringSearchType.EndsWith:
              res = res.And(TableInfo.OwnerGuiName.Like(S.Parameter("%" + _ownerGuiName)));
              break;
            case StringSearchType.Contains:
              res = res.And(TableInfo.OwnerGuiName.Like(S.Parameter("%" + _ownerGuiName + "%")));
              break;
            default:
              res = res.And(TableInfo.OwnerGuiName.Like(S.Parameter(_ownerGuiName)));
              break;
          }
          return res;
        }
      }
    }

    /// <summary>
    /// Runs a caller-built CustomSearch, so the restriction and ordering come entirely from the
    /// caller.
    /// </summary>
    public static async Task<SearchCriteriaRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        => await query.ToSearchCriteriaRowsAsync(cancellationToken);

    public static async Task<SearchCriteriaRows> GetFromIdxOwnerIdAsync(int ownerId, CancellationToken cancellationToken = default)
        => await new IdxOwnerId(ownerId).ToSearchCriteriaRowsAsync(cancellationToken);

    /// <summary>
    /// These helpers use the constructors without search types, so any string criteria run with the
    /// search type left at its enum default.
    /// </summary>
    public static async Task<SearchCriteriaRows> GetFromIdxOwnerIdOwnerNameAsync(int ownerId, string ownerName, CancellationToken cancellationToken = default)
        => await new IdxOwnerIdOwnerName(ownerId, ownerName).ToSearchCriteriaRowsAsync(cancellationToken);

    public static async Task<SearchCriteriaRows> GetFromIdxOwnerIdOwnerNameOwnerGuiNameAsync(int ownerId, string ownerName, string ownerGuiName, CancellationToken cancellationToken = default)
        => await new IdxOwnerIdOwnerNameOwnerGuiName(ownerId, ownerName, ownerGuiName).ToSearchCriteriaRowsAsync(cancellationToken);

    public static async Task<SearchCriteriaRows> GetFromIdxOwnerIdOwnerTableAsync(int ownerId, short ownerTable, CancellationToken cancellationToken = default)
        => await new IdxOwnerIdOwnerTable(ownerId, ownerTable).ToSearchCriteriaRowsAsync(cancellationToken);

    public static async Task<SearchCriteriaRows> GetFromIdxOwnerIdOwnerTableOwnerTypeAsync(int ownerId, short ownerTable, short ownerType, CancellationToken cancellationToken = default)
        => await new IdxOwnerIdOwnerTableOwnerType(ownerId, ownerTable, ownerType).ToSearchCriteriaRowsAsync(cancellationToken);

    public static async Task<SearchCriteriaRows> GetFromIdxOwnerIdOwnerTableOwnerTypeOwnerGuiNameAsync(int ownerId, short ownerTable, short ownerType, string ownerGuiName, CancellationToken cancellationToken = default)
        => await new IdxOwnerIdOwnerTableOwnerTypeOwnerGuiName(ownerId, ownerTable, ownerType, ownerGuiName).ToSearchCriteriaRowsAsync(cancellationToken);

    /// <summary>
    /// Reads until ReadAsync returns false and turns each record into a row with the given table
    /// info; a reader with no more records yields an empty collection. The reader is neither opened
    /// nor disposed here, and the result comes from CreateNew, so it has no index.
    /// </summary>
    public static async Task<SearchCriteriaRows> GetFromReaderAsync(SoDataReader reader, SearchCriteriaTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
      SearchCriteriaRows result = SearchCriteriaRows.CreateNew();
      while (await reader.ReadAsync(cancellationToken))
        result.Add(SearchCriteriaRow.GetFromReader(reader, tableInfo));
      return result;
    }


    /// <summary>
    /// Lets callers build any restriction and ordering instead of a fixed owner-column lookup.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SearchCriteriaRowsIdx
    {
      Restriction _restriction;
      OrderBy _orderBy;


      public CustomSearch()
      {
        // Creates the ordering up front, so the OrderBy property is non-null here and callers can
        // add sort terms to it directly.
        _orderBy = PrivateSelect.CreateOrderBy();
      }


      /// <summary>
      /// Does nothing, because an arbitrary restriction does not give column values to write; rows
      /// made by AddNew under a CustomSearch keep the factory's defaults.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {}


      protected override Restriction InnerRestriction
      {
        get { return _restriction; }
      }


      protected override OrderBy InnerOrderBy
      {
        get { return _orderBy; }
      }


      public Restriction Restriction
      {
        get { return _restriction; }
        // Replaces whatever was built with RestrictionAnd or RestrictionOr, and unlike the Owner
        // properties on the other indexes it does not call OnIndexChanged.
        set { _restriction = value; }
      }
  


      public OrderBy OrderBy
      {
        get { return _orderBy; }
      }
  

      /// <summary>
      /// The first call on an empty search just stores the part. For example, RestrictionAnd(A)
      /// then RestrictionAnd(B) gives A And B.
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }


      /// <summary>
      /// Each call joins the whole restriction built so far with the new part, so the order in
      /// which RestrictionAnd and RestrictionOr are called decides how the conditions are combined.
      /// </summary>
      public void RestrictionOr(Restriction rightHandSide)
      {
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }
    }
  


    /// <summary>
    /// Casts the stored item to SearchCriteriaRow; an index outside 0 to Count - 1 fails in the
    /// inner list.
    /// </summary>
    public SearchCriteriaRow this[int index]
    {
      get { return (SearchCriteriaRow)_innerList[index]; }
    }

    /// <summary>
    /// Typed wrapper that returns the base class's result unchanged.
    /// </summary>
    public int Add(SearchCriteriaRow row)
    {
      return base.Add(row);
    }
  


    /// <summary>
    /// Returns this so calls can be chained; a null sequence throws when the foreach starts.
    /// </summary>
    public SearchCriteriaRows AddRange(IEnumerable<SearchCriteriaRow> rows)
    {
      foreach (SearchCriteriaRow row in rows)
        base.Add(row);
      return this;
    }


    /// <summary>
    /// The row comes from CreateChild, so it already holds the current index's key values before it
    /// is appended.
    /// </summary>
    public SearchCriteriaRow AddNew()
    {
      SearchCriteriaRow tmpRow = (SearchCriteriaRow)CreateChild();
      base.Add(tmpRow);
      return tmpRow;
    }

    public void Remove(SearchCriteriaRow row)
    {
      base.Remove(row);
    }

    


    /// <summary>
    /// When an index is set, the new row's sentries are taken out, the index writes its owner
    /// fields, and the removed sentries are added back, so those field writes happen while the row
    /// holds none of them. With no index the row keeps the factory's defaults.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
      SearchCriteriaRow tmpRow = (SearchCriteriaRow)ClassFactory.Create(typeof(SearchCriteriaRow));
      if (_idx != null)
      {
        ZenreTix.CRM.Security.SentryCollection unknownSentries = RemoveSentriesFrom(tmpRow);
        _idx.UpdateRow(tmpRow);
        tmpRow.Sentries.Add(unknownSentries);
      }
      return tmpRow;
    }



    /// <summary>
    /// Returns a new array of the rows in list order.
    /// </summary>
    public SearchCriteriaRow[] ToArray()
    {
      return (SearchCriteriaRow[])_innerList.ToArray(typeof(SearchCriteriaRow));
    }



    /// <summary>
    /// Shows the count, then up to five rows, each on its own line. For Count 7 that is "7 :", five
    /// row lines, then "..."; for Count 0 it is just "0 :".
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      sb.AppendFormat("{0} :", Count);
      for (int i=0; i<Math.Min(5, Count); i++)
      {
        sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
      }
      if (Count>5)
      {
        sb.AppendFormat("{0}...", Environment.NewLine);
      }
      return sb.ToString();
    }
  }
}
