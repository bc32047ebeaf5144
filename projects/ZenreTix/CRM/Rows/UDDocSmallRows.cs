/*
 * Holds a typed list of UDDocSmallRow objects and the index classes that load such lists, either
 * by one column value or by a free-form search. Each static Get...Async method builds an index
 * object and awaits ToUDDocSmallRowsAsync on it. The index object supplies a Restriction over
 * TableInfo. GetFromReaderAsync instead turns an already open SoDataReader into rows. An index
 * object also writes its key into new rows: CreateChild calls UpdateRow on the list's index while
 * the row's sentries are set aside. The list members mostly cast and forward to the base class's
 * _innerList, Add and Remove.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Security;
using System.Collections;
using System.Collections.Generic;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
  /// <summary>
  ///  Use UDDocSmallRow instead -- this class is a work around for TableRows.cs requirements
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class UDDocSmallRows : TableRowsBase
  {
    /// <summary>
    /// The index goes straight to the base constructor. CreateChild later reads the base field
    /// _idx, and when that is null, new rows get no key values.
    /// </summary>
    internal UDDocSmallRows(UDDocSmallRow.UDDocSmallRowIdxBase idx) : base(idx)
    {
    }

    /// <summary>
    /// Calls whatToDo once per row, in list order; an empty list makes no calls.
    /// </summary>
    public void ForEach(Action<UDDocSmallRow> whatToDo)
    {
      foreach (UDDocSmallRow row in _innerList)
      {
        whatToDo(row);
      }
    }

    /// <summary>
    /// Scans in list order and returns the first row the predicate accepts. It returns null when no
    /// row matches or the list is empty, and rows after the first match are never tested.
    /// </summary>
    public UDDocSmallRow Find(Predicate<UDDocSmallRow> condition)
    {
      foreach (UDDocSmallRow row in _innerList)
      {
        if (condition(row))
        {
          return row;
        }
      }
      return null;
    }

    /// <summary>
    /// Builds a fresh collection through CreateNew and adds each matching row in list order. The
    /// same row objects end up in both lists. With no match the result is an empty collection, not
    /// null.
    /// </summary>
    public UDDocSmallRows FindAll(Predicate<UDDocSmallRow> condition)
    {
      UDDocSmallRows container = CreateNew();
      foreach (UDDocSmallRow row in _innerList)
      {
        if (condition(row))
        {
          container.Add(row);
        }
      }
      return container;
    }

    /// <summary>
    /// Goes through ClassFactory with this type and casts the result. Every collection this class
    /// makes for itself, including the results of FindAll and GetFromReaderAsync, is created here.
    /// </summary>
    public static UDDocSmallRows CreateNew()
    {
      return (UDDocSmallRows)ClassFactory.Create(typeof(UDDocSmallRows));
    }

    /// <summary>
    /// Gets the UDDocSmallRows from a custom query.
    /// </summary>
    /// <param name="query">The query.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    /// UDDocSmallRows
    /// </returns>
    public static async Task<UDDocSmallRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
      // The search's Restriction and OrderBy shape the query. A CustomSearch whose restriction was
      // never set hands a null InnerRestriction onward.
      return await query.ToUDDocSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Gets the UDDocSmallRows from the index long01.
    /// </summary>
    /// <param name="long01">The long01.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    ///  UDDocSmallRows
    /// </returns>
    public static async Task<UDDocSmallRows> GetFromIdxLong01Async(int long01, CancellationToken cancellationToken = default)
    {
      // Each index lookup builds a single-column equality index and passes the token through. The
      // Long02 to Long04 overloads below differ only in the column.
      return await new IdxLong01(long01).ToUDDocSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Gets the UDDocSmallRows from the index long02.
    /// </summary>
    /// <param name="long02">The long02.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    ///  UDDocSmallRows
    /// </returns>
    public static async Task<UDDocSmallRows> GetFromIdxLong02Async(int long02, CancellationToken cancellationToken = default)
    {
      return await new IdxLong02(long02).ToUDDocSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Gets the UDDocSmallRows from the index long03.
    /// </summary>
    /// <param name="long03">The long03.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    ///  UDDocSmallRows
    /// </returns>
    public static async Task<UDDocSmallRows> GetFromIdxLong03Async(int long03, CancellationToken cancellationToken = default)
    {
      return await new IdxLong03(long03).ToUDDocSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Gets the UDDocSmallRows from the index long04.
    /// </summary>
    /// <param name="long04">The long04.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    ///  UDDocSmallRows
    /// </returns>
    public static async Task<UDDocSmallRows> GetFromIdxLong04Async(int long04, CancellationToken cancellationToken = default)
    {
      return await new IdxLong04(long04).ToUDDocSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Gets the UDDocSmallRows from the index string01.
    /// </summary>
    /// <param name="string01">The string01.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    ///  UDDocSmallRows
    /// </returns>
    public static async Task<UDDocSmallRows> GetFromIdxString01Async(string string01, CancellationToken cancellationToken = default)
    {
      // Uses the one-argument IdxString01 constructor, so the search type is left at the enum's
      // default value. For a prefix, suffix or substring match, construct IdxString01 with a
      // StringSearchType and await ToUDDocSmallRowsAsync on it directly.
      return await new IdxString01(string01).ToUDDocSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Gets the UDDocSmallRows from the index string02.
    /// </summary>
    /// <param name="string02">The string02.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    ///  UDDocSmallRows
    /// </returns>
    public static async Task<UDDocSmallRows> GetFromIdxString02Async(string string02, CancellationToken cancellationToken = default)
    {
      return await new IdxString02(string02).ToUDDocSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Gets the UDDocSmallRows from the index string03.
    /// </summary>
    /// <param name="string03">The string03.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    ///  UDDocSmallRows
    /// </returns>
    public static async Task<UDDocSmallRows> GetFromIdxString03Async(string string03, CancellationToken cancellationToken = default)
    {
      return await new IdxString03(string03).ToUDDocSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Gets the UDDocSmallRows from the index string04.
    /// </summary>
    /// <param name="string04">The string04.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    ///  UDDocSmallRows
    /// </returns>
    public static async Task<UDDocSmallRows> GetFromIdxString04Async(string string04, CancellationToken cancellationToken = default)
    {
      return await new IdxString04(string04).ToUDDocSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Gets the UDDocSmallRows from the index double01.
    /// </summary>
    /// <param name="double01">The double01.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    ///  UDDocSmallRows
    /// </returns>
    public static async Task<UDDocSmallRows> GetFromIdxDouble01Async(double double01, CancellationToken cancellationToken = default)
    {
      // Matches with the Equal restriction built in IdxDouble01, the same way the Long lookups do
      // but with a double key.
      return await new IdxDouble01(double01).ToUDDocSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Gets the UDDocSmallRows from the index double02.
    /// </summary>
    /// <param name="double02">The double02.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    ///  UDDocSmallRows
    /// </returns>
    public static async Task<UDDocSmallRows> GetFromIdxDouble02Async(double double02, CancellationToken cancellationToken = default)
    {
      return await new IdxDouble02(double02).ToUDDocSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Gets the UDDocSmallRows from the index double03.
    /// </summary>
    /// <param name="double03">The double03.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    ///  UDDocSmallRows
    /// </returns>
    public static async Task<UDDocSmallRows> GetFromIdxDouble03Async(double double03, CancellationToken cancellationToken = default)
    {
      return await new IdxDouble03(double03).ToUDDocSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Gets the UDDocSmallRows from the index double04.
    /// </summary>
    /// <param name="double04">The double04.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    ///  UDDocSmallRows
    /// </returns>
    public static async Task<UDDocSmallRows> GetFromIdxDouble04Async(double double04, CancellationToken cancellationToken = default)
    {
      return await new IdxDouble04(double04).ToUDDocSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Gets the UDDocSmallRows from a database reader.
    /// </summary>
    /// <param name="reader">The reader.</param>
    /// <param name="tableInfo">The tableInfo.</param>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>
    ///  UDDocSmallRows
    /// </returns>
    public static async Task<UDDocSmallRows> GetFromReaderAsync(SoDataReader reader, UDDocSmallTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
      // Starts from an empty collection, so a reader with no rows yields an empty, non-null
      // result.
      UDDocSmallRows rows = CreateNew();
      // Loops until ReadAsync reports no further row, passing the token to the reader. The reader
      // is advanced but never closed here, so the caller still owns it.
      while (await reader.ReadAsync(cancellationToken))
      {
        // Each row is built from the reader's current record with tableInfo, then appended in read
        // order.
        rows.Add(UDDocSmallRow.GetFromReader(reader, tableInfo));
      }
      return rows;
    }

    #region Explicit Implementations
    /// <summary>
    /// Shared parent for every nested index type below. It adds nothing over
    /// UDDocSmallRow.UDDocSmallRowIdxBase, but lets all of them be passed wherever that base is
    /// expected.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class UDDocSmallRowsIdx : UDDocSmallRow.UDDocSmallRowIdxBase
    {
      protected UDDocSmallRowsIdx()
      {
      }
    }

    /// <summary>
    /// Index that selects rows whose Long01 column equals one int key. The same key drives both the
    /// query restriction and the value written into new rows.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxLong01 : UDDocSmallRowsIdx
    {
      int _long01;
      public IdxLong01(int long01)
      {
        _long01 = long01;
      }

      /// <summary>
      /// The setter reports the change through OnIndexChanged. The constructor assigns the field
      /// directly, so building the index makes no such call.
      /// </summary>
      public int Long01
      {
        get
        {
          return _long01;
        }
        set
        {
          _long01 = value;
          OnIndexChanged();
        }
      }

      /// <summary>
      /// Copies the key into a new row, so rows created with AddNew on a list loaded by this index
      /// carry the value the restriction tests. The cast throws if the row is not a UDDocSmallRow.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDDocSmallRow)baseRow).Long01 = _long01;
      }

      /// <summary>
      /// Builds equality on TableInfo.Long01 from _long01 each time the property is read, so a
      /// later change through the setter shows up in the next query.
      /// </summary>
      protected override Restriction InnerRestriction
      {
        get
        {
          return TableInfo.Long01.Equal(S.Parameter(_long01));
        }
      }
    }

    /// <summary>
    /// Same shape as IdxLong01, applied to the Long02 column.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxLong02 : UDDocSmallRowsIdx
    {
      int _long02;
      public IdxLong02(int long02)
      {
        _long02 = long02;
      }

      public int Long02
      {
        get
        {
          return _long02;
        }
        set
        {
          _long02 = value;
          OnIndexChanged();
        }
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDDocSmallRow)baseRow).Long02 = _long02;
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          return TableInfo.Long02.Equal(S.Parameter(_long02));
        }
      }
    }

    /// <summary>
    /// Same shape as IdxLong01, applied to the Long03 column.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxLong03 : UDDocSmallRowsIdx
    {
      int _long03;
      public IdxLong03(int long03)
      {
        _long03 = long03;
      }

      public int Long03
      {
        get
        {
          return _long03;
        }
        set
        {
          _long03 = value;
          OnIndexChanged();
        }
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDDocSmallRow)baseRow).Long03 = _long03;
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          return TableInfo.Long03.Equal(S.Parameter(_long03));
        }
      }
    }

    /// <summary>
    /// Same shape as IdxLong01, applied to the Long04 column.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxLong04 : UDDocSmallRowsIdx
    {
      int _long04;
      public IdxLong04(int long04)
      {
        _long04 = long04;
      }

      public int Long04
      {
        get
        {
          return _long04;
        }
        set
        {
          _long04 = value;
          OnIndexChanged();
        }
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDDocSmallRow)baseRow).Long04 = _long04;
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          return TableInfo.Long04.Equal(S.Parameter(_long04));
        }
      }
    }

    /// <summary>
    /// Index that selects rows by String01 using one of several match modes stored in
    /// _string01SearchType.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxString01 : UDDocSmallRowsIdx
    {
      string _string01;
      StringSearchType _string01SearchType;
      /// <summary>
      /// Leaves _string01SearchType at the enum's default value, which is the case the switch below
      /// and UpdateRow then act on.
      /// </summary>
      public IdxString01(string string01)
      {
        _string01 = string01;
      }

      /// <summary>
      /// Sets both the text and how it is matched; see InnerRestriction for the pattern each mode
      /// produces.
      /// </summary>
      public IdxString01(string string01, StringSearchType string01SearchType)
      {
        _string01 = string01;
        _string01SearchType = string01SearchType;
      }

      public string String01
      {
        get
        {
          return _string01;
        }
        set
        {
          _string01 = value;
          OnIndexChanged();
        }
      }

      /// <summary>
      /// Only an Exact search names one concrete value, so only then is it copied into a new row.
      /// Prefix, suffix and substring searches leave String01 on the row as it was.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        UDDocSmallRow row = (UDDocSmallRow)baseRow;
        if (_string01SearchType == StringSearchType.Exact)
        {
          row.String01 = _string01;
        }
      }

      /// <summary>
      /// Every branch uses Like and differs only in where % is added. For the value ab, BeginsWith
      /// gives ab%, EndsWith gives %ab and Contains gives %ab%, while Exact or any other mode gives
      /// ab with nothing added. A null value concatenates as an empty string, so Contains with null
      /// gives the pattern %%.
      /// </summary>
      protected override Restriction InnerRestriction
      {
        get
        {
          Restriction restriction = null;
          switch (_string01SearchType)
          {
            case StringSearchType.BeginsWith:
              restriction = TableInfo.String01.Like(S.Parameter(_string01 + "%"));
              break;
            case StringSearchType.EndsWith:
              restriction = TableInfo.String01.Like(S.Parameter("%" + _string01));
              break;
            case StringSearchType.Contains:
              restriction = TableInfo.String01.Like(S.Parameter("%" + _string01 + "%"));
              break;
            default:
              restriction = TableInfo.String01.Like(S.Parameter(_string01));
              break;
          }
          return restriction;
        }
      }
    }

    /// <summary>
    /// Same as IdxString01, applied to String02, including the Exact-only copy in UpdateRow.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxString02 : UDDocSmallRowsIdx
    {
      string _string02;
      StringSearchType _string02SearchType;
      public IdxString02(string string02)
      {
        _string02 = string02;
      }

      public IdxString02(string string02, StringSearchType string02SearchType)
      {
        _string02 = string02;
        _string02SearchType = string02SearchType;
      }

      public string String02
      {
        get
        {
          return _string02;
        }
        set
        {
          _string02 = value;
          OnIndexChanged();
        }
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        UDDocSmallRow row = (UDDocSmallRow)baseRow;
        if (_string02SearchType == StringSearchType.Exact)
        {
          row.String02 = _string02;
        }
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          Restriction restriction = null;
          // The branch chosen here and the Exact check in UpdateRow both read _string02SearchType,
          // so the query pattern and the row update always agree on the mode.
          switch (_string02SearchType)
          {
            case StringSearchType.BeginsWith:
              restriction = TableInfo.String02.Like(S.Parameter(_string02 + "%"));
              break;
            case StringSearchType.EndsWith:
              restriction = TableInfo.String02.Like(S.Parameter("%" + _string02));
              break;
            case StringSearchType.Contains:
              restriction = TableInfo.String02.Like(S.Parameter("%" + _string02 + "%"));
              break;
            default:
              restriction = TableInfo.String02.Like(S.Parameter(_string02));
              break;
          }
          return restriction;
        }
      }
    }

    /// <summary>
    /// Same as IdxString01, applied to String03, including the Exact-only copy in UpdateRow.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxString03 : UDDocSmallRowsIdx
    {
      string _string03;
      StringSearchType _string03SearchType;
      public IdxString03(string string03)
      {
        _string03 = string03;
      }

      public IdxString03(string string03, StringSearchType string03SearchType)
      {
        _string03 = string03;
        _string03SearchType = string03SearchType;
      }

      public string String03
      {
        get
        {
          return _string03;
        }
        set
        {
          _string03 = value;
          OnIndexChanged();
        }
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        UDDocSmallRow row = (UDDocSmallRow)baseRow;
        if (_string03SearchType == StringSearchType.Exact)
        {
          row.String03 = _string03;
        }
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          Restriction restriction = null;
          switch (_string03SearchType)
          {
            case StringSearchType.BeginsWith:
              restriction = TableInfo.String03.Like(S.Parameter(_string03 + "%"));
              break;
            case StringSearchType.EndsWith:
              restriction = TableInfo.String03.Like(S.Parameter("%" + _string03));
              break;
            case StringSearchType.Contains:
              restriction = TableInfo.String03.Like(S.Parameter("%" + _string03 + "%"));
              break;
            default:
              restriction = TableInfo.String03.Like(S.Parameter(_string03));
              break;
          }
          return restriction;
        }
      }
    }

    /// <summary>
    /// Same as IdxString01, applied to String04, including the Exact-only copy in UpdateRow.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxString04 : UDDocSmallRowsIdx
    {
      string _string04;
      StringSearchType _string04SearchType;
      public IdxString04(string string04)
      {
        _string04 = string04;
      }

      public IdxString04(string string04, StringSearchType string04SearchType)
      {
        _string04 = string04;
        _string04SearchType = string04SearchType;
      }

      public string String04
      {
        get
        {
          return _string04;
        }
        set
        {
          _string04 = value;
          OnIndexChanged();
        }
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        UDDocSmallRow row = (UDDocSmallRow)baseRow;
        if (_string04SearchType == StringSearchType.Exact)
        {
          row.String04 = _string04;
        }
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          Restriction restriction = null;
          switch (_string04SearchType)
          {
            case StringSearchType.BeginsWith:
              restriction = TableInfo.String04.Like(S.Parameter(_string04 + "%"));
              break;
            case StringSearchType.EndsWith:
              restriction = TableInfo.String04.Like(S.Parameter("%" + _string04));
              break;
            case StringSearchType.Contains:
              restriction = TableInfo.String04.Like(S.Parameter("%" + _string04 + "%"));
              break;
            default:
              restriction = TableInfo.String04.Like(S.Parameter(_string04));
              break;
          }
          return restriction;
        }
      }
    }

    /// <summary>
    /// Index that selects rows whose Double01 column equals one double key. It follows the
    /// IdxLong01 pattern: OnIndexChanged is called only from the setter, and the key is copied into
    /// new rows.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxDouble01 : UDDocSmallRowsIdx
    {
      double _double01;
      public IdxDouble01(double double01)
      {
        _double01 = double01;
      }

      public double Double01
      {
        get
        {
          return _double01;
        }
        set
        {
          _double01 = value;
          OnIndexChanged();
        }
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDDocSmallRow)baseRow).Double01 = _double01;
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          return TableInfo.Double01.Equal(S.Parameter(_double01));
        }
      }
    }

    /// <summary>
    /// Same shape as IdxDouble01, applied to the Double02 column.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxDouble02 : UDDocSmallRowsIdx
    {
      double _double02;
      public IdxDouble02(double double02)
      {
        _double02 = double02;
      }

      public double Double02
      {
        get
        {
          return _double02;
        }
        set
        {
          _double02 = value;
          OnIndexChanged();
        }
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDDocSmallRow)baseRow).Double02 = _double02;
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          return TableInfo.Double02.Equal(S.Parameter(_double02));
        }
      }
    }

    /// <summary>
    /// Same shape as IdxDouble01, applied to the Double03 column.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxDouble03 : UDDocSmallRowsIdx
    {
      double _double03;
      public IdxDouble03(double double03)
      {
        _double03 = double03;
      }

      public double Double03
      {
        get
        {
          return _double03;
        }
        set
        {
          _double03 = value;
          OnIndexChanged();
        }
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDDocSmallRow)baseRow).Double03 = _double03;
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          return TableInfo.Double03.Equal(S.Parameter(_double03));
        }
      }
    }

    /// <summary>
    /// Same shape as IdxDouble01, applied to the Double04 column.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxDouble04 : UDDocSmallRowsIdx
    {
      double _double04;
      public IdxDouble04(double double04)
      {
        _double04 = double04;
      }

      public double Double04
      {
        get
        {
          return _double04;
        }
        set
        {
          _double04 = value;
          OnIndexChanged();
        }
      }

      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDDocSmallRow)baseRow).Double04 = _double04;
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          return TableInfo.Double04.Equal(S.Parameter(_double04));
        }
      }
    }

    /// <summary>
    /// Free-form index: the caller sets or builds up Restriction and adjusts the sort through
    /// OrderBy, then runs it with GetFromCustomSearchAsync. Unlike the other indexes, it writes
    /// nothing into new rows.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : UDDocSmallRowsIdx
    {
      Restriction _restriction;
      OrderBy _orderBy;
      public CustomSearch()
      {
        // The order-by object is made once here. OrderBy has no setter, so any sorting is applied
        // to this same instance, which InnerOrderBy also returns.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// Left empty because an arbitrary restriction has no single value to copy. Rows added with
      /// AddNew to a list from this search start without preset values.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
      }

      /// <summary>
      /// Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called.
      /// </summary>
      protected override Restriction InnerRestriction
      {
        get
        {
          return _restriction;
        }
      }

      protected override OrderBy InnerOrderBy
      {
        get
        {
          return _orderBy;
        }
      }
      /// <summary>
      /// Assigning this replaces everything RestrictionAnd and RestrictionOr have combined so far.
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

      public OrderBy OrderBy
      {
        get
        {
          return _orderBy;
        }
      }

      /// <summary>
      /// On an empty search the first call just stores the argument, so nothing is joined to a null
      /// term. Later calls wrap what is already there, left to right. For example,
      /// RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) leaves a.Or(b).And(c).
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

      /// <summary>
      /// Same as RestrictionAnd, but joins the new term with Or.
      /// </summary>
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
    #endregion


    /// <summary>
    /// Read-only indexer. The cast relies on every item in _innerList being a UDDocSmallRow, which
    /// the Add, AddRange and AddNew members of this class keep true.
    /// </summary>
    public UDDocSmallRow this[int index]
    {
      get
      {
        return (UDDocSmallRow)_innerList[index];
      }
    }

    /// <summary>
    /// Typed wrapper, so callers of this class can only add UDDocSmallRow objects. It returns
    /// whatever base.Add returns.
    /// </summary>
    public int Add(UDDocSmallRow row)
    {
      return base.Add(row);
    }

    /// <summary>
    /// Adds each row in order through base.Add and returns this list for chaining. A null rows
    /// argument throws as soon as the foreach starts.
    /// </summary>
    public UDDocSmallRows AddRange(IEnumerable<UDDocSmallRow> rows)
    {
      foreach (UDDocSmallRow row in rows)
      {
        base.Add(row);
      }
      return this;
    }

    /// <summary>
    /// Creates the row through CreateChild, which already holds any index key values, then appends
    /// it and returns it so the caller can fill in the remaining fields.
    /// </summary>
    public UDDocSmallRow AddNew()
    {
      UDDocSmallRow child = (UDDocSmallRow)CreateChild();
      base.Add(child);
      return child;
    }

    /// <summary>
    /// Typed wrapper that forwards to the base Remove.
    /// </summary>
    public void Remove(UDDocSmallRow row)
    {
      base.Remove(row);
    }


    /// <summary>
    /// Rows come from ClassFactory. If this list has an index, the index writes its key values into
    /// the new row.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
      UDDocSmallRow row = (UDDocSmallRow)ClassFactory.Create(typeof(UDDocSmallRow));
      if (_idx != null)
      {
        // The sentries are detached before UpdateRow writes the key fields and added back
        // afterwards, so those writes happen while the row has none of them attached.
        SentryCollection sentries = RemoveSentriesFrom(row);
        _idx.UpdateRow(row);
        row.Sentries.Add(sentries);
      }
      return row;
    }


    /// <summary>
    /// Returns the rows as a UDDocSmallRow array. The cast assumes _innerList.ToArray builds an
    /// array of the element type it is given, and the array holds the same row objects as the list.
    /// </summary>
    public UDDocSmallRow[] ToArray()
    {
      return (UDDocSmallRow[])_innerList.ToArray(typeof(UDDocSmallRow));
    }

    /// <summary>
    /// Shows the count and at most five rows. With Count 7 the text is 7 :, then five lines of row
    /// text and a final line of .... Count 3 gives 3 : and three lines with no ellipsis, and an
    /// empty list gives just 0 :.
    /// </summary>
    public override string ToString()
    {
      StringBuilder builder = new StringBuilder();
      builder.AppendFormat("{0} :", Count);
      // Math.Min keeps the loop inside both the five-row cap and the actual list size.
      for (int i = 0; i < Math.Min(5, Count); i++)
      {
        builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
      }
      // The ellipsis line appears only when rows were left out, that is, when there are more than
      // five.
      if (Count > 5)
      {
        builder.AppendFormat("{0}...", Environment.NewLine);
      }
      return builder.ToString();
    }

  }
}
