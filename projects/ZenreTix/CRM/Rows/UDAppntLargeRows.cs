using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using ZenreTix;
using ZenreTix.Types;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Public;
using ZenreTix.Collections;
using ZenreTix.ArrayExtensions;
using ZenreTix.Exceptions;
using ZenreTix.CRM.Database;
namespace ZenreTix.CRM.Rows
{
/// <summary>
/// <para>Collection with '<see cref="UDAppntLargeRow" />' rows</para>
/// </summary>
[ExcludeFromCodeCoverage]
public class UDAppntLargeRows : TableRowsBase
{
   internal UDAppntLargeRows(UDAppntLargeRow.UDAppntLargeRowIdxBase idx)
      : base(idx)
   {
   }

   /// <summary>
   /// Executes specified code for each row in the collection
   /// </summary>
   /// <param name="whatToDo">Action to execute</param>
   public void ForEach(Action<UDAppntLargeRow> whatToDo)
   {
      foreach (UDAppntLargeRow row in _innerList)
         whatToDo.Invoke(row);
   }

   /// <summary>
   /// Searches for the first row that matches specified condition. Returns null if not found.
   /// </summary>
   /// <param name="condition">Search condition</param>
   public UDAppntLargeRow Find(Predicate<UDAppntLargeRow> condition)
   {
      // Rows are checked in collection order and the first match wins; an empty collection or no
      // match returns null.
      foreach (UDAppntLargeRow row in _innerList)
         if (condition.Invoke(row))
            return row;
      return null;
   }

   /// <summary>
   /// Searches for rows that matches specified condition. Returns matching rows in new collection.
   /// </summary>
   /// <param name="condition">Search condition</param>
   public UDAppntLargeRows FindAll(Predicate<UDAppntLargeRow> condition)
   {
      // The result goes through CreateNew, so it carries no index; rows added to it later are not
      // filled with any search values.
      var matches = CreateNew();
      foreach (UDAppntLargeRow row in _innerList)
         if (condition.Invoke(row))
            matches.Add(row);
      return matches;
   }

   /// <summary>
   /// Creates new '<see cref="UDAppntLargeRows" />'
   /// </summary>
   public static new UDAppntLargeRows CreateNew()
   {
      // Built through the class factory instead of the constructor, so a registered replacement
      // type can be returned; the cast fails if that type does not derive from this class.
      return (UDAppntLargeRows)ClassFactory.Create(typeof(UDAppntLargeRows));
   }
   /// <summary>
   /// <para>Use '<see cref="UDAppntLargeRows.UDAppntLargeRows.CustomSearch" />' to access the rows matching the specified conditions.</para>
   /// </summary>
   public static async Task<UDAppntLargeRows> GetFromCustomSearchAsync(UDAppntLargeRows.CustomSearch query, CancellationToken cancellationToken = default)
   {
      return await query.ToUDAppntLargeRowsAsync(cancellationToken);
   }

   /// <summary>
   /// <para>Use '<see cref="UDAppntLargeRows.IdxString41" />' to access the rows matching the specified conditions.</para>
   /// </summary>
   public static async Task<UDAppntLargeRows> GetFromIdxString41Async(string string41, CancellationToken cancellationToken = default)
   {
      return await new UDAppntLargeRows.IdxString41(string41).ToUDAppntLargeRowsAsync(cancellationToken);
   }

   /// <summary>
   /// <para>Use '<see cref="UDAppntLargeRows.IdxString42" />' to access the rows matching the specified conditions.</para>
   /// </summary>
   public static async Task<UDAppntLargeRows> GetFromIdxString42Async(string string42, CancellationToken cancellationToken = default)
   {
      return await new UDAppntLargeRows.IdxString42(string42).ToUDAppntLargeRowsAsync(cancellationToken);
   }

   /// <summary>
   /// <para>Use '<see cref="UDAppntLargeRows.IdxString43" />' to access the rows matching the specified conditions.</para>
   /// </summary>
   public static async Task<UDAppntLargeRows> GetFromIdxString43Async(string string43, CancellationToken cancellationToken = default)
   {
      return await new UDAppntLargeRows.IdxString43(string43).ToUDAppntLargeRowsAsync(cancellationToken);
   }

   /// <summary>
   /// <para>Use '<see cref="UDAppntLargeRows.IdxString44" />' to access the rows matching the specified conditions.</para>
   /// </summary>
   public static async Task<UDAppntLargeRows> GetFromIdxString44Async(string string44, CancellationToken cancellationToken = default)
   {
      return await new UDAppntLargeRows.IdxString44(string44).ToUDAppntLargeRowsAsync(cancellationToken);
   }

   /// <summary>
   /// <para>Fills '<see cref="UDAppntLargeRows" />' from reader</para>
   /// <para>Make sure '<see cref="ZenreTix.CRM.Data.UDAppntLargeTableInfo" />' contains all columns received by the reader</para>
   /// </summary>
   public static async Task<UDAppntLargeRows> GetFromReaderAsync(SoDataReader reader, UDAppntLargeTableInfo tableInfo, CancellationToken cancellationToken = default)
   {
      UDAppntLargeRows result = CreateNew();
      // Reading continues until the reader is exhausted, so an empty reader gives an empty
      // collection, never null. Each row is built with the caller's table info, which must
      // describe every column the reader returns.
      while (await reader.ReadAsync(cancellationToken))
         result.Add(UDAppntLargeRow.GetFromReader(reader, tableInfo));
      return result;
   }

   /// <summary>
   /// Gets '<see cref="UDAppntLargeRow" />' at specified position in collection
   /// </summary>
   /// <param name="index">Position in the collection</param>
   /// <exception cref="IndexOutOfRangeException">Thrown if there is no row at specified position</exception>
   public new UDAppntLargeRow this[int index]
   {
      get { return (UDAppntLargeRow)_innerList[index]; }
   }

   /// <summary>
   /// Adds '<see cref="UDAppntLargeRow" />' row to collection
   /// </summary>
   public int Add(UDAppntLargeRow row)
   {
      return base.Add(row);
   }

   /// <summary>
   /// Adds '<see cref="UDAppntLargeRow" />' rows to collection, this makes it easy to combine multiple collections
   /// </summary>
   public UDAppntLargeRows AddRange(System.Collections.Generic.IEnumerable<UDAppntLargeRow> rows)
   {
      // Rows are added one at a time through the base class, so the same row can appear twice if
      // it is passed twice; the collection itself is returned so calls can be chained.
      foreach (var row in rows)
         base.Add(row);
      return this;
   }

   /// <summary>
   /// Creates a new '<see cref="UDAppntLargeRow" />', adds it to collection and returns the new row
   /// </summary>
   public new UDAppntLargeRow AddNew()
   {
      // CreateChild fills the row from the index before Add, so the row already holds its exact
      // search values when it joins the collection.
      UDAppntLargeRow row = (UDAppntLargeRow)CreateChild();
      Add(row);
      return row;
   }

   /// <summary>
   /// Removes '<see cref="UDAppntLargeRow" />' row from collection
   /// </summary>
   public void Remove(UDAppntLargeRow row)
   {
      base.Remove(row);
   }

   /// <summary>
   /// Creates a new '<see cref="UDAppntLargeRow" />'
   /// </summary>
   protected override TableRowBase CreateChild()
   {
      UDAppntLargeRow row = (UDAppntLargeRow)ClassFactory.Create(typeof(UDAppntLargeRow));
      // A collection built without an index leaves the new row blank; with one, the index gets to
      // copy its search values into the row first.
      if (_idx != null)
      {
         // The new row is fresh from the factory, so its sentries are taken off before the index
         // writes its search values into it and put back afterwards; otherwise those writes would
         // pass through the sentries as ordinary field edits.
         SentryCollection sentries = RemoveSentriesFrom(row);
         _idx.UpdateRow(row);
         row.Sentries.Add(sentries);
      }
      return row;
   }

   /// <summary>
   /// Converts contents of ListContainer to normal array
   /// </summary>
   public new UDAppntLargeRow[] ToArray()
   {
      // The typed copy needs the element type, so the array holds UDAppntLargeRow entries and the
      // cast to the typed array succeeds.
      return (UDAppntLargeRow[])_innerList.ToArray(typeof(UDAppntLargeRow));
   }
   /// <summary>
   /// Returns a String that represents the current collection.
   /// </summary>
   public override string ToString()
   {
      StringBuilder rv = new StringBuilder();
      rv.AppendFormat("{0} :", Count);
      // At most five rows are printed after the count, so a collection of 12 rows prints its
      // count, five rows and a closing "...".
      for (int i = 0; i < Math.Min(5, Count); i++)
         rv.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
      if (Count > 5)
         rv.AppendFormat("{0}...", Environment.NewLine);
      return rv.ToString();
   }

/// <summary>
/// <para>'<see cref="UDAppntLargeRow" />' index</para>
/// </summary>
[ExcludeFromCodeCoverage]
public abstract class UDAppntLargeRowsIdx : UDAppntLargeRow.UDAppntLargeRowIdxBase
{
}

/// <summary>
/// <para>'<see cref="UDAppntLargeRow" />' index for '<see cref="UDAppntLargeRow.UDAppntLargeRow.String41" />'</para>
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class IdxString41 : UDAppntLargeRowsIdx
{
   private string _string41;
   /// <summary>
   /// The default enum value is used when the one-argument constructor leaves this unset, and
   /// UpdateRow and InnerRestriction both treat that as an exact comparison.
   /// </summary>
   private StringSearchType _string41SearchType;

   /// <summary>
   /// <para>'<see cref="UDAppntLargeRow" />' index for '<see cref="UDAppntLargeRow.UDAppntLargeRow.String41" />'</para>
   /// </summary>
   /// <param name="string41">Equal comparison</param>
   public IdxString41(string string41)
   {
      _string41 = string41;
   }

   /// <summary>
   /// <para>'<see cref="UDAppntLargeRow" />' index for '<see cref="UDAppntLargeRow.UDAppntLargeRow.String41" />'</para>
   /// </summary>
   /// <param name="string41">Search value</param>
   /// <param name="string41SearchType">Search type</param>
   public IdxString41(string string41, StringSearchType string41SearchType)
   {
      _string41 = string41;
      _string41SearchType = string41SearchType;
   }

   /// <summary>
   /// <para>'<see cref="UDAppntLargeRow.UDAppntLargeRow.String41" />' field of the row</para>
   /// <para>Rows will be re-fetched from database when changed</para>
   /// </summary>
   public string String41
   {
      get { return _string41; }
      set
      {
         _string41 = value;
         // Setting the value tells the base index its query changed, so the rows are fetched
         // again; the search type is fixed at construction and has no setter.
         OnIndexChanged();
      }
   }

   /// <summary>
   /// Copies index values to the supplied row (not saved yet)
   /// </summary>
   public override void UpdateRow(TableRowBase baseRow)
   {
      UDAppntLargeRow row = (UDAppntLargeRow)baseRow;
      // Only an Equals search names a single exact value, so only then can the new row take it; a
      // prefix, suffix or substring pattern says nothing about the full field, and the row is left
      // unchanged.
      if (_string41SearchType == StringSearchType.Exact)
      {
         row.String41 = _string41;
      }
   }

   /// <summary>
   /// <para>Gets the restriction that will be used when reading from database</para>
   /// </summary>
   protected override Restriction InnerRestriction
   {
      get
      {
         Restriction restriction = null;
         // Any search type other than the three named cases, including Equals, falls to the
         // default branch and sends the bare value to LIKE; a '%' or '_' typed inside the value
         // still acts as a wildcard there.
         switch (_string41SearchType)
         {
            default:
               restriction = ((UDAppntLargeTableInfo)TableInfo).String41.Like(S.Parameter(_string41));
               break;
            case StringSearchType.BeginsWith:
               // For "abc" this builds the pattern "abc%"; EndsWith gives "%abc" and Contains
               // "%abc%". A null value concatenates as empty, so StartsWith null becomes "%" and
               // matches every non-null field.
               restriction = ((UDAppntLargeTableInfo)TableInfo).String41.Like(S.Parameter(_string41 + "%"));
               break;
            case StringSearchType.EndsWith:
               restriction = ((UDAppntLargeTableInfo)TableInfo).String41.Like(S.Parameter("%" + _string41));
               break;
            case StringSearchType.Contains:
               restriction = ((UDAppntLargeTableInfo)TableInfo).String41.Like(S.Parameter("%" + _string41 + "%"));
               break;
         }
         return restriction;
      }
   }

}

/// <summary>
/// <para>'<see cref="UDAppntLargeRow" />' index for '<see cref="UDAppntLargeRow.UDAppntLargeRow.String42" />'</para>
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class IdxString42 : UDAppntLargeRowsIdx
{
   private string _string42;
   private StringSearchType _string42SearchType;

   /// <summary>
   /// <para>'<see cref="UDAppntLargeRow" />' index for '<see cref="UDAppntLargeRow.UDAppntLargeRow.String42" />'</para>
   /// </summary>
   /// <param name="string42">Equal comparison</param>
   public IdxString42(string string42)
   {
      _string42 = string42;
   }

   /// <summary>
   /// <para>'<see cref="UDAppntLargeRow" />' index for '<see cref="UDAppntLargeRow.UDAppntLargeRow.String42" />'</para>
   /// </summary>
   /// <param name="string42">Search value</param>
   /// <param name="string42SearchType">Search type</param>
   public IdxString42(string string42, StringSearchType string42SearchType)
   {
      _string42 = string42;
      _string42SearchType = string42SearchType;
   }

   /// <summary>
   /// <para>'<see cref="UDAppntLargeRow.UDAppntLargeRow.String42" />' field of the row</para>
   /// <para>Rows will be re-fetched from database when changed</para>
   /// </summary>
   public string String42
   {
      get { return _string42; }
      set
      {
         _string42 = value;
         OnIndexChanged();
      }
   }

   /// <summary>
   /// Copies index values to the supplied row (not saved yet)
   /// </summary>
   public override void UpdateRow(TableRowBase baseRow)
   {
      UDAppntLargeRow row = (UDAppntLargeRow)baseRow;
      // As in the other indexes, only an exact search value is copied into a new row, because a
      // LIKE pattern cannot be turned back into a field value.
      if (_string42SearchType == StringSearchType.Exact)
      {
         row.String42 = _string42;
      }
   }

   /// <summary>
   /// <para>Gets the restriction that will be used when reading from database</para>
   /// </summary>
   protected override Restriction InnerRestriction
   {
      get
      {
         Restriction restriction = null;
         switch (_string42SearchType)
         {
            default:
               restriction = ((UDAppntLargeTableInfo)TableInfo).String42.Like(S.Parameter(_string42));
               break;
            case StringSearchType.BeginsWith:
               restriction = ((UDAppntLargeTableInfo)TableInfo).String42.Like(S.Parameter(_string42 + "%"));
               break;
            case StringSearchType.EndsWith:
               restriction = ((UDAppntLargeTableInfo)TableInfo).String42.Like(S.Parameter("%" + _string42));
               break;
            case StringSearchType.Contains:
               restriction = ((UDAppntLargeTableInfo)TableInfo).String42.Like(S.Parameter("%" + _string42 + "%"));
               break;
         }
         return restriction;
      }
   }

}

/// <summary>
/// <para>'<see cref="UDAppntLargeRow" />' index for '<see cref="UDAppntLargeRow.UDAppntLargeRow.String43" />'</para>
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class IdxString43 : UDAppntLargeRowsIdx
{
   private string _string43;
   private StringSearchType _string43SearchType;

   /// <summary>
   /// <para>'<see cref="UDAppntLargeRow" />' index for '<see cref="UDAppntLargeRow.UDAppntLargeRow.String43" />'</para>
   /// </summary>
   /// <param name="string43">Equal comparison</param>
   public IdxString43(string string43)
   {
      _string43 = string43;
   }

   /// <summary>
   /// <para>'<see cref="UDAppntLargeRow" />' index for '<see cref="UDAppntLargeRow.UDAppntLargeRow.String43" />'</para>
   /// </summary>
   /// <param name="string43">Search value</param>
   /// <param name="string43SearchType">Search type</param>
   public IdxString43(string string43, StringSearchType string43SearchType)
   {
      _string43 = string43;
      _string43SearchType = string43SearchType;
   }

   /// <summary>
   /// <para>'<see cref="UDAppntLargeRow.UDAppntLargeRow.String43" />' field of the row</para>
   /// <para>Rows will be re-fetched from database when changed</para>
   /// </summary>
   public string String43
   {
      get { return _string43; }
      set
      {
         _string43 = value;
         OnIndexChanged();
      }
   }

   /// <summary>
   /// Copies index values to the supplied row (not saved yet)
   /// </summary>
   public override void UpdateRow(TableRowBase baseRow)
   {
      UDAppntLargeRow row = (UDAppntLargeRow)baseRow;
      // A new row gets this field only under an exact search; for the pattern searches it keeps
      // its default value.
      if (_string43SearchType == StringSearchType.Exact)
      {
         row.String43 = _string43;
      }
   }

   /// <summary>
   /// <para>Gets the restriction that will be used when reading from database</para>
   /// </summary>
   protected override Restriction InnerRestriction
   {
      get
      {
         Restriction restriction = null;
         switch (_string43SearchType)
         {
            default:
               restriction = ((UDAppntLargeTableInfo)TableInfo).String43.Like(S.Parameter(_string43));
               break;
            case StringSearchType.BeginsWith:
               restriction = ((UDAppntLargeTableInfo)TableInfo).String43.Like(S.Parameter(_string43 + "%"));
               break;
            case StringSearchType.EndsWith:
               restriction = ((UDAppntLargeTableInfo)TableInfo).String43.Like(S.Parameter("%" + _string43));
               break;
            case StringSearchType.Contains:
               restriction = ((UDAppntLargeTableInfo)TableInfo).String43.Like(S.Parameter("%" + _string43 + "%"));
               break;
         }
         return restriction;
      }
   }

}

/// <summary>
/// <para>'<see cref="UDAppntLargeRow" />' index for '<see cref="UDAppntLargeRow.UDAppntLargeRow.String44" />'</para>
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class IdxString44 : UDAppntLargeRowsIdx
{
   private string _string44;
   private StringSearchType _string44SearchType;

   /// <summary>
   /// <para>'<see cref="UDAppntLargeRow" />' index for '<see cref="UDAppntLargeRow.UDAppntLargeRow.String44" />'</para>
   /// </summary>
   /// <param name="string44">Equal comparison</param>
   public IdxString44(string string44)
   {
      _string44 = string44;
   }

   /// <summary>
   /// <para>'<see cref="UDAppntLargeRow" />' index for '<see cref="UDAppntLargeRow.UDAppntLargeRow.String44" />'</para>
   /// </summary>
   /// <param name="string44">Search value</param>
   /// <param name="string44SearchType">Search type</param>
   public IdxString44(string string44, StringSearchType string44SearchType)
   {
      _string44 = string44;
      _string44SearchType = string44SearchType;
   }

   /// <summary>
   /// <para>'<see cref="UDAppntLargeRow.UDAppntLargeRow.String44" />' field of the row</para>
   /// <para>Rows will be re-fetched from database when changed</para>
   /// </summary>
   public string String44
   {
      get { return _string44; }
      set
      {
         _string44 = value;
         OnIndexChanged();
      }
   }

   /// <summary>
   /// Copies index values to the supplied row (not saved yet)
   /// </summary>
   public override void UpdateRow(TableRowBase baseRow)
   {
      UDAppntLargeRow row = (UDAppntLargeRow)baseRow;
      // Only Equals copies the value; any other search type leaves the new row's field as created.
      if (_string44SearchType == StringSearchType.Exact)
      {
         row.String44 = _string44;
      }
   }

   /// <summary>
   /// <para>Gets the restriction that will be used when reading from database</para>
   /// </summary>
   protected override Restriction InnerRestriction
   {
      get
      {
         Restriction restriction = null;
         switch (_string44SearchType)
         {
            default:
               restriction = ((UDAppntLargeTableInfo)TableInfo).String44.Like(S.Parameter(_string44));
               break;
            case StringSearchType.BeginsWith:
               restriction = ((UDAppntLargeTableInfo)TableInfo).String44.Like(S.Parameter(_string44 + "%"));
               break;
            case StringSearchType.EndsWith:
               restriction = ((UDAppntLargeTableInfo)TableInfo).String44.Like(S.Parameter("%" + _string44));
               break;
            case StringSearchType.Contains:
               restriction = ((UDAppntLargeTableInfo)TableInfo).String44.Like(S.Parameter("%" + _string44 + "%"));
               break;
         }
         return restriction;
      }
   }

}

/// <summary>
/// <para>'<see cref="UDAppntLargeRow" />' index for customized queries</para>
/// </summary>
[ExcludeFromCodeCoverage]
public sealed class CustomSearch : UDAppntLargeRowsIdx
{
   private Restriction _restriction = null;
   private OrderBy _orderBy;

   /// <summary>
   /// <para>'<see cref="UDAppntLargeRow" />' index for customized queries</para>
   /// </summary>
   public CustomSearch()
      : base()
   {
      // The order is created once here and handed out by the getter-only OrderBy property, so
      // callers add sort terms to this same instance instead of replacing it.
      _orderBy = PrivateSelect.CreateOrderBy();
   }

   /// <summary>
   /// Copies index values to the supplied row (not saved yet)
   /// </summary>
   public override void UpdateRow(TableRowBase row)
   {
      // can't guess how this row was found, don't do anything
   }

   /// <summary>
   /// <para>Gets the restriction that will be used when reading from database</para>
   /// </summary>
   protected override Restriction InnerRestriction
   {
      // Null here means no condition was set, so the query is not restricted by this index.
      get { return _restriction; }
   }

   /// <summary>
   /// <para>Gets the orderBy that will be used when reading from database</para>
   /// </summary>
   protected override OrderBy InnerOrderBy
   {
      get { return _orderBy; }
   }

   /// <summary>
   /// <para>Use it to specify where clause</para>
   /// <para>Restriction format: 'TableInfo.ColumnName.RestrictionMethod Operator'</para>
   /// <para>Join restrictions with 'RestrictionAnd' or 'RestrictionOr'</para>
   /// </summary>
   public Restriction Restriction
   {
      set { _restriction = value; }
      get { return _restriction; }
   }

   /// <summary>
   /// <para>Use it to specify orderBy</para>
   /// <para>OrderBy format: 'OrderBy.Desc(TableInfo.ColumnName)' or 'OrderBy.Asc(TableInfo.ColumnName)'</para>
   /// </summary>
   public OrderBy OrderBy
   {
      get { return _orderBy; }
   }

   /// <summary>
   /// <para>Restricts results to rows that:</para>
   /// <para>1) Matches restriction defined for this query before calling this method</para>
   /// <para>2) And matches the condition specified by this method</para>
   /// </summary>
   public void RestrictionAnd(Restriction rightHandSide)
   {
      // The first call stores the condition as it is, since there is nothing yet to join it to;
      // later calls wrap the existing condition, so A then B gives A AND B.
      if (_restriction == null)
         _restriction = rightHandSide;
      else
         _restriction = _restriction.And(rightHandSide);
   }

   /// <summary>
   /// <para>Extends results with rows that:</para>
   /// <para>1) Matches restriction defined for this query before calling this method</para>
   /// <para>2) Or matches the condition specified by this method</para>
   /// </summary>
   public void RestrictionOr(Restriction rightHandSide)
   {
      // Same start as RestrictionAnd, so the first condition is not joined to an empty
      // restriction; a later call gives the existing condition OR the new one, wrapping it so
      // calls group from the left.
      if (_restriction == null)
         _restriction = rightHandSide;
      else
         _restriction = _restriction.Or(rightHandSide);
   }

}

}
}
