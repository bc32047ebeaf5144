/*
 * Holds a typed, in-memory list of UDProjectSmallRow objects and the nested query descriptions
 * ("indexes") used to fetch them. Each index class names one column and one value: the int and
 * double columns are matched by equality, the string columns by a LIKE pattern. Static GetFrom
 * helpers build a single-use index and await its ToUDProjectSmallRowsAsync, and GetFromReaderAsync
 * builds rows one record at a time. When a row is created through the collection, CreateChild
 * hands it to the collection's index, which writes the searched-for value onto it so the new row
 * matches the query that produced the list.
 */
namespace ZenreTix.CRM.Rows
{
  using System.Collections;
  using System.Diagnostics.CodeAnalysis;
  using System.Text;
  using ZenreTix.CRM.Data;
  using ZenreTix.CRM.Entities;

  using ZenreTix.CRM.Security;
  
  using System;
  using ZenreTix.Data;
  using ZenreTix.Data.SQL;
  using System.Collections.Generic;
  using Search;
  using ZenreTix;
  
  using System.Threading;
  using System.Threading.Tasks;
  
  /// <summary>
  /// Typed wrapper over TableRowsBase: each member casts the stored rows to UDProjectSmallRow and
  /// adds search, fill and display helpers.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class UDProjectSmallRows : TableRowsBase
  {
    /// <summary>
    /// Internal, so code outside the assembly obtains instances through CreateNew or the static
    /// GetFrom helpers rather than by passing an index directly.
    /// </summary>
    internal UDProjectSmallRows(UDProjectSmallRow.UDProjectSmallRowIdxBase idx)
      : base(idx)
    {
    }

    /// <summary>
    /// Visits the rows in stored order; on an empty collection the action is never invoked.
    /// </summary>
    public void ForEach(Action<UDProjectSmallRow> whatToDo)
    {
      foreach(UDProjectSmallRow row in _innerList)
        whatToDo(row);
    }
    
    /// <summary>
    /// Linear scan that stops at the first row the predicate accepts. It returns null both when
    /// nothing matches and when the collection is empty, so callers cannot tell those two cases
    /// apart.
    /// </summary>
    public UDProjectSmallRow Find(Predicate<UDProjectSmallRow> condition)
    {
      foreach(UDProjectSmallRow row in _innerList)
      {
        if(condition(row)) return row;
      }
      return null;
    }
    
    /// <summary>
    /// Builds its result through CreateNew and adds matching rows in their original order; with no
    /// match the result is an empty collection, never null.
    /// </summary>
    public UDProjectSmallRows FindAll(Predicate<UDProjectSmallRow> condition)
    {
      UDProjectSmallRows rv = CreateNew();
      foreach(UDProjectSmallRow row in _innerList)
      {
        if(condition(row))
          rv.Add(row);
      }
      return rv;
    }
        
    /// <summary>
    /// Common base for every query description nested here; each subclass supplies UpdateRow, which
    /// stamps its value onto a row, and InnerRestriction, which is the filter it stands for.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class UDProjectSmallRowsIdx : UDProjectSmallRow.UDProjectSmallRowIdxBase 
    { 
      protected UDProjectSmallRowsIdx():base() { }
    };
    
    /// <summary>
    /// Selects rows whose Long01 column equals one int value, e.g. new IdxLong01(7) filters on
    /// Long01 = 7 and gives rows created under it Long01 = 7.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxLong01 : UDProjectSmallRowsIdx 
    {
      private int _long01;
      public IdxLong01(int long01):base()
      {
        _long01 = long01;
      }
      
      public int Long01
      {
        get { return _long01; }
        // The value is stored before OnIndexChanged runs, so anything reacting to the change
        // already sees the new value.
        set { _long01 = value; OnIndexChanged(); }
      }
      
      /// <summary>
      /// Copies the searched value onto a row so that a row added under this index satisfies the
      /// index's own restriction.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDProjectSmallRow)baseRow).Long01 = _long01;
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          // Equality on the column, rebuilt from the current field each time it is read, so later
          // changes through Long01 are reflected.
          return TableInfo.Long01.Equal(S.Parameter(_long01));
        }
      }

    }
    
    /// <summary>
    /// Same pattern as IdxLong01, applied to the Long02 column.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxLong02 : UDProjectSmallRowsIdx 
    {
      private int _long02;
      public IdxLong02(int long02):base()
      {
        _long02 = long02;
      }
      
      public int Long02
      {
        get { return _long02; }
        set { _long02 = value; OnIndexChanged(); }
      }
      
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDProjectSmallRow)baseRow).Long02 = _long02;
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
    /// Same pattern as IdxLong01, applied to the Long03 column.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxLong03 : UDProjectSmallRowsIdx 
    {
      private int _long03;
      public IdxLong03(int long03):base()
      {
        _long03 = long03;
      }
      
      public int Long03
      {
        get { return _long03; }
        set { _long03 = value; OnIndexChanged(); }
      }
      
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDProjectSmallRow)baseRow).Long03 = _long03;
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
    /// Same pattern as IdxLong01, applied to the Long04 column.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxLong04 : UDProjectSmallRowsIdx 
    {
      private int _long04;
      public IdxLong04(int long04):base()
      {
        _long04 = long04;
      }
      
      public int Long04
      {
        get { return _long04; }
        set { _long04 = value; OnIndexChanged(); }
      }
      
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDProjectSmallRow)baseRow).Long04 = _long04;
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
    /// Selects rows by a LIKE match on String01, shaped by an optional StringSearchType.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxString01 : UDProjectSmallRowsIdx 
    {
      private string _string01;
      /// <summary>
      /// Left at its default when the one-argument constructor is used, which gives the plain LIKE
      /// in the switch's default branch.
      /// </summary>
      private StringSearchType _string01SearchType;
      public IdxString01(string string01):base()
      {
        _string01 = string01;
      }
      public IdxString01(string string01, StringSearchType string01SearchType):base()
      {
        _string01 = string01;
        _string01SearchType = string01SearchType;
      }
      
      public string String01
      {
        get { return _string01; }
        set { _string01 = value; OnIndexChanged(); }
      }
      
      /// <summary>
      /// Only a search with the default type names one exact value to copy. A BeginsWith, EndsWith
      /// or Contains search matches many values, so it leaves String01 on the row unchanged.
      /// </summary>
      public override void UpdateRow(TableRowBase baseRow)
      {
        UDProjectSmallRow typedRow = (UDProjectSmallRow)baseRow;
        if(_string01SearchType == default(StringSearchType)) 
        {
          typedRow.String01 = _string01;
        }
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          // Worked example with _string01 = "abc": BeginsWith gives "abc%", EndsWith "%abc",
          // Contains "%abc%", and any other type passes "abc" as is. Any LIKE wildcards already in
          // the value keep their pattern meaning. In C# concatenation a null value acts as empty,
          // so BeginsWith with null yields "%".
          Restriction restriction = null;
          switch(_string01SearchType)
          {
            case StringSearchType.BeginsWith:
              restriction = TableInfo.String01.Like(S.Parameter(_string01+"%"));
              break;
            case StringSearchType.EndsWith:
              restriction = TableInfo.String01.Like(S.Parameter("%"+_string01));
              break;
            case StringSearchType.Contains:
              restriction = TableInfo.String01.Like(S.Parameter("%"+_string01+"%"));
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
    /// Same pattern as IdxString01, applied to String02: search type, row update and LIKE pattern
    /// all work the same way.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxString02 : UDProjectSmallRowsIdx 
    {
      private string _string02;
      private StringSearchType _string02SearchType;
      public IdxString02(string string02):base()
      {
        _string02 = string02;
      }
      public IdxString02(string string02, StringSearchType string02SearchType):base()
      {
        _string02 = string02;
        _string02SearchType = string02SearchType;
      }
      
      public string String02
      {
        get { return _string02; }
        set { _string02 = value; OnIndexChanged(); }
      }
      
      public override void UpdateRow(TableRowBase baseRow)
      {
        UDProjectSmallRow typedRow = (UDProjectSmallRow)baseRow;
        if(_string02SearchType == default(StringSearchType)) 
        {
          typedRow.String02 = _string02;
        }
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          Restriction restriction = null;
          switch(_string02SearchType)
          {
            case StringSearchType.BeginsWith:
              restriction = TableInfo.String02.Like(S.Parameter(_string02+"%"));
              break;
            case StringSearchType.EndsWith:
              restriction = TableInfo.String02.Like(S.Parameter("%"+_string02));
              break;
            case StringSearchType.Contains:
              restriction = TableInfo.String02.Like(S.Parameter("%"+_string02+"%"));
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
    /// Same pattern as IdxString01, applied to String03.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxString03 : UDProjectSmallRowsIdx 
    {
      private string _string03;
      private StringSearchType _string03SearchType;
      public IdxString03(string string03):base()
      {
        _string03 = string03;
      }
      public IdxString03(string string03, StringSearchType string03SearchType):base()
      {
        _string03 = string03;
        _string03SearchType = string03SearchType;
      }
      
      public string String03
      {
        get { return _string03; }
        set { _string03 = value; OnIndexChanged(); }
      }
      
      public override void UpdateRow(TableRowBase baseRow)
      {
        UDProjectSmallRow typedRow = (UDProjectSmallRow)baseRow;
        if(_string03SearchType == default(StringSearchType)) 
        {
          typedRow.String03 = _string03;
        }
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          Restriction restriction = null;
          switch(_string03SearchType)
          {
            case StringSearchType.BeginsWith:
              restriction = TableInfo.String03.Like(S.Parameter(_string03+"%"));
              break;
            case StringSearchType.EndsWith:
              restriction = TableInfo.String03.Like(S.Parameter("%"+_string03));
              break;
            case StringSearchType.Contains:
              restriction = TableInfo.String03.Like(S.Parameter("%"+_string03+"%"));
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
    /// Same pattern as IdxString01, applied to String04.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxString04 : UDProjectSmallRowsIdx 
    {
      private string _string04;
      private StringSearchType _string04SearchType;
      public IdxString04(string string04):base()
      {
        _string04 = string04;
      }
      public IdxString04(string string04, StringSearchType string04SearchType):base()
      {
        _string04 = string04;
        _string04SearchType = string04SearchType;
      }
      
      public string String04
      {
        get { return _string04; }
        set { _string04 = value; OnIndexChanged(); }
      }
      
      public override void UpdateRow(TableRowBase baseRow)
      {
        UDProjectSmallRow typedRow = (UDProjectSmallRow)baseRow;
        if(_string04SearchType == default(StringSearchType)) 
        {
          typedRow.String04 = _string04;
        }
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          Restriction restriction = null;
          switch(_string04SearchType)
          {
            case StringSearchType.BeginsWith:
              restriction = TableInfo.String04.Like(S.Parameter(_string04+"%"));
              break;
            case StringSearchType.EndsWith:
              restriction = TableInfo.String04.Like(S.Parameter("%"+_string04));
              break;
            case StringSearchType.Contains:
              restriction = TableInfo.String04.Like(S.Parameter("%"+_string04+"%"));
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
    /// Selects rows whose Double01 equals one double. The match is exact equality, so a value that
    /// went through arithmetic must equal the stored value to the last bit to match.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxDouble01 : UDProjectSmallRowsIdx 
    {
      private double _double01;
      public IdxDouble01(double double01):base()
      {
        _double01 = double01;
      }
      
      public double Double01
      {
        get { return _double01; }
        set { _double01 = value; OnIndexChanged(); }
      }
      
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDProjectSmallRow)baseRow).Double01 = _double01;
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
    /// Same pattern as IdxDouble01, applied to Double02.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxDouble02 : UDProjectSmallRowsIdx 
    {
      private double _double02;
      public IdxDouble02(double double02):base()
      {
        _double02 = double02;
      }
      
      public double Double02
      {
        get { return _double02; }
        set { _double02 = value; OnIndexChanged(); }
      }
      
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDProjectSmallRow)baseRow).Double02 = _double02;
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
    /// Same pattern as IdxDouble01, applied to Double03.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxDouble03 : UDProjectSmallRowsIdx 
    {
      private double _double03;
      public IdxDouble03(double double03):base()
      {
        _double03 = double03;
      }
      
      public double Double03
      {
        get { return _double03; }
        set { _double03 = value; OnIndexChanged(); }
      }
      
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDProjectSmallRow)baseRow).Double03 = _double03;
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
    /// Same pattern as IdxDouble01, applied to Double04.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class IdxDouble04 : UDProjectSmallRowsIdx 
    {
      private double _double04;
      public IdxDouble04(double double04):base()
      {
        _double04 = double04;
      }
      
      public double Double04
      {
        get { return _double04; }
        set { _double04 = value; OnIndexChanged(); }
      }
      
      public override void UpdateRow(TableRowBase baseRow)
      {
        ((UDProjectSmallRow)baseRow).Double04 = _double04;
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
    /// Query whose filter and sort order are built by the caller. It starts with no restriction
    /// (null) and an empty sort order, and it is passed to GetFromCustomSearchAsync once it is
    /// assembled.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : UDProjectSmallRowsIdx
    {
      private Restriction _restriction;
      private OrderBy _orderBy;

      public CustomSearch()
      {
        // The OrderBy is created once here, and the OrderBy property has no setter, so callers add
        // sort terms to this same instance.
        _orderBy = PrivateSelect.CreateOrderBy();
      }

      /// <summary>
      /// An arbitrary restriction cannot be turned into column values, so rows created under a
      /// custom search keep whatever values they are created with.
      /// </summary>
      public override void UpdateRow(TableRowBase row)
      {
        /* nothing to do */
      }

      protected override Restriction InnerRestriction
      {
        get
        {
          // Stays null until Restriction is set or one of the combine methods is called.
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

      #region properties

      public Restriction Restriction
      {
        get { return _restriction; }
        // Replaces the whole restriction, discarding anything combined earlier. Unlike the other
        // index setters, it does not call OnIndexChanged.
        set { _restriction = value; }
      }

      public OrderBy OrderBy
      {
        get { return _orderBy; }
      }

      #endregion properties

      /// <summary>
      /// The first call with no restriction yet simply stores the argument. Later calls wrap the
      /// existing restriction, so grouping follows call order: RestrictionAnd(a),
      /// RestrictionAnd(b), RestrictionOr(c) produces a.And(b).Or(c).
      /// </summary>
      public void RestrictionAnd(Restriction rightHandSide)
      {
        if(_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }

      /// <summary>
      /// Mirrors RestrictionAnd, combining with Or. The first call just stores the argument.
      /// </summary>
      public void RestrictionOr(Restriction rightHandSide)
      {
        if(_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }

    }
    
    /// <summary>
    /// Goes through ClassFactory instead of a constructor, so it cannot pass an index. The cast
    /// throws if the factory returns an object that is not a UDProjectSmallRows.
    /// </summary>
    public static UDProjectSmallRows CreateNew()
    {
      return (UDProjectSmallRows)ZenreTix.Factory.ClassFactory.Create(typeof(UDProjectSmallRows));
    }
    
    /// <summary>
    /// Thin wrapper that awaits the query's own ToUDProjectSmallRowsAsync and forwards the token.
    /// </summary>
    public static async Task<UDProjectSmallRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await query.ToUDProjectSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Each GetFromIdx helper builds a fresh single-use index for one value and awaits its fetch.
    /// </summary>
    public static async Task<UDProjectSmallRows> GetFromIdxLong01Async(int long01, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await (new IdxLong01(long01)).ToUDProjectSmallRowsAsync(cancellationToken);
    }

    public static async Task<UDProjectSmallRows> GetFromIdxLong02Async(int long02, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await (new IdxLong02(long02)).ToUDProjectSmallRowsAsync(cancellationToken);
    }

    public static async Task<UDProjectSmallRows> GetFromIdxLong03Async(int long03, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await (new IdxLong03(long03)).ToUDProjectSmallRowsAsync(cancellationToken);
    }

    public static async Task<UDProjectSmallRows> GetFromIdxLong04Async(int long04, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await (new IdxLong04(long04)).ToUDProjectSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// The string helpers use the one-argument constructor, so they always run the default-type
    /// search, a LIKE on the value exactly as given.
    /// </summary>
    public static async Task<UDProjectSmallRows> GetFromIdxString01Async(string string01, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await (new IdxString01(string01)).ToUDProjectSmallRowsAsync(cancellationToken);
    }

    public static async Task<UDProjectSmallRows> GetFromIdxString02Async(string string02, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await (new IdxString02(string02)).ToUDProjectSmallRowsAsync(cancellationToken);
    }

    public static async Task<UDProjectSmallRows> GetFromIdxString03Async(string string03, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await (new IdxString03(string03)).ToUDProjectSmallRowsAsync(cancellationToken);
    }

    public static async Task<UDProjectSmallRows> GetFromIdxString04Async(string string04, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await (new IdxString04(string04)).ToUDProjectSmallRowsAsync(cancellationToken);
    }

    public static async Task<UDProjectSmallRows> GetFromIdxDouble01Async(double double01, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await (new IdxDouble01(double01)).ToUDProjectSmallRowsAsync(cancellationToken);
    }

    public static async Task<UDProjectSmallRows> GetFromIdxDouble02Async(double double02, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await (new IdxDouble02(double02)).ToUDProjectSmallRowsAsync(cancellationToken);
    }

    public static async Task<UDProjectSmallRows> GetFromIdxDouble03Async(double double03, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await (new IdxDouble03(double03)).ToUDProjectSmallRowsAsync(cancellationToken);
    }

    public static async Task<UDProjectSmallRows> GetFromIdxDouble04Async(double double04, CancellationToken cancellationToken = default(CancellationToken))
    {
      return await (new IdxDouble04(double04)).ToUDProjectSmallRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads forward until ReadAsync returns false and turns each current record into a row using
    /// tableInfo. An empty reader yields an empty collection. The reader is left at its end and is
    /// not closed here, so the caller keeps ownership of it. Cancellation is observed through
    /// ReadAsync.
    /// </summary>
    public static async Task<UDProjectSmallRows> GetFromReaderAsync(SoDataReader reader, UDProjectSmallTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
    {
      UDProjectSmallRows result = UDProjectSmallRows.CreateNew();
      while(await reader.ReadAsync(cancellationToken))
      {
        result.Add(UDProjectSmallRow.GetFromReader(reader, tableInfo));
      }
      return result;
    }

    /// <summary>
    /// Read-only positional access with a cast to the row type; the inner list rejects an
    /// out-of-range index.
    /// </summary>
    public UDProjectSmallRow this[int index]
    {
      get
      {
        return (UDProjectSmallRow)_innerList[index];
      }
    }

    /// <summary>
    /// Typed overload that only accepts UDProjectSmallRow and returns whatever base.Add returns.
    /// </summary>
    public int Add(UDProjectSmallRow row)
    {
      return base.Add(row);
    }

    /// <summary>
    /// Adds each row in enumeration order and returns this collection so calls can be chained; a
    /// null sequence throws when the foreach starts.
    /// </summary>
    public UDProjectSmallRows AddRange(System.Collections.Generic.IEnumerable<UDProjectSmallRow> rows)
    {
      foreach(UDProjectSmallRow row in rows)
      {
        base.Add(row);
      }
      return this;
    }

    /// <summary>
    /// Creates the row through CreateChild, so any index values are already on the row before it
    /// joins the list.
    /// </summary>
    public UDProjectSmallRow AddNew()
    {
      UDProjectSmallRow newRow = (UDProjectSmallRow)CreateChild();
      base.Add(newRow);
      return newRow;
    }

    /// <summary>
    /// Typed overload that only accepts UDProjectSmallRow and forwards to the base Remove.
    /// </summary>
    public void Remove(UDProjectSmallRow row)
    {
      base.Remove(row);
    }

    /// <summary>
    /// Without an index the factory-made row is returned untouched. With an index, the row's
    /// sentries are detached while UpdateRow writes the index values and reattached afterwards, so
    /// that write happens while no sentries are on the row.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
      UDProjectSmallRow newRow = 
        (UDProjectSmallRow)ZenreTix.Factory.ClassFactory.Create(typeof(UDProjectSmallRow));
      if(_idx!=null) 
      {
        SentryCollection sc = this.RemoveSentriesFrom(newRow);
        _idx.UpdateRow(newRow);
        newRow.Sentries.Add(sc);
      }
      return newRow;
    }

    /// <summary>
    /// Copies the stored rows into a strongly typed array in list order.
    /// </summary>
    public UDProjectSmallRow[] ToArray()
    {
      return (UDProjectSmallRow[]) _innerList.ToArray
        (typeof(UDProjectSmallRow));
    }
	
    /// <summary>
    /// Gives the count, then at most five rows each on its own line, then "..." if there are more.
    /// Example: eight rows give "8 :", five row lines and a final "...".
    /// </summary>
    public override string ToString()
    {
      StringBuilder sb = new StringBuilder();
      sb.AppendFormat("{0} :", Count);
      for(int t=0; t<Math.Min(5, Count); t++)
      {
        sb.AppendFormat("{0}{1}", Environment.NewLine, this[t].ToString());
      }
      if(Count>5) 
      {
        sb.AppendFormat("{0}...", Environment.NewLine);
      }
      return sb.ToString();
    }

  }
}
