using ZenreTix;
using ZenreTix.CD.DSL;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
namespace ZenreTix.CRM.Rows
{
  /// <summary>This class is a container for Ejselection row objects. This is done by inheriting
  /// from <see cref="TableRowsBase"/> which contain IList, ICollection and IEnumerable members to handle the objects collection.
  /// Implemented indexers are available as static methods on the class.
  /// </summary>
  /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
  [ExcludeFromCodeCoverage]
  public class EjselectionRows : TableRowsBase
  {
    /// <summary>
    /// The index becomes the collection's filter. CreateChild uses it to stamp new rows with the
    /// index values.
    /// </summary>
    internal EjselectionRows(EjselectionRow.EjselectionRowIdxBase idx) : base(idx) { }

    /// <summary>Calls the callback once for each row passed to this rowcollection object</summary>
    /// <include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public void ForEach(Action<EjselectionRow> whatToDo) { foreach (EjselectionRow row in _innerList) { whatToDo(row); } }
    /// <summary>Find the first row in the collection that match the criteria provided by the condition callback</summary>
    /// <include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public EjselectionRow Find(Predicate<EjselectionRow> condition) { foreach (EjselectionRow row in _innerList) { if (condition(row)) return row; } return null; }
    /// <summary>Find all the rows in the collection that match the given criteria</summary>
    /// <param name="condition">Delegate callback that control the search. TRUE means that row should be returend in the result collection.</param>
    /// <include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public EjselectionRows FindAll(Predicate<EjselectionRow> condition) { EjselectionRows rows = CreateNew(); foreach (EjselectionRow row in _innerList) { if (condition(row)) rows.Add(row); } return rows; }

    /// <summary>Create new instance of the class EjselectionRows</summary>
    /// <returns>Returns new instance of the class EjselectionRows</returns>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public static EjselectionRows CreateNew() { return (EjselectionRows)ClassFactory.Create(typeof(EjselectionRows)); }


    #region GetFromF() members
    /// <summary>Take an EjselectionRows.CustomSearch class that you have defined and return a filled EjselectionRows</summary>
    /// <returns>Returns a filled EjselectionRows that match the rules</returns>
    /// <param name="query">EjselectionRows.CustomSearch class defining the search</param>
    /// <param name="cancellationToken">Cancellation token for the call</param>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public async static Task<EjselectionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
      // Runs the query described by the custom search and fills a new collection with the result.
      return await query.ToEjselectionRowsAsync(cancellationToken);
    }
    /// <summary>Take an EjselectionRows.IdxIncludeId class that you have defined and return a filled EjselectionRows</summary>
    /// <returns>Returns a filled EjselectionRows that match the rules</returns>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public async static Task<EjselectionRows> GetFromIdxIncludeIdAsync(string includeId, CancellationToken cancellationToken = default)
    {
      // A single-argument index uses the default search type, which the restriction turns into an
      // exact comparison on the value as given.
      return await new IdxIncludeId(includeId).ToEjselectionRowsAsync(cancellationToken);
    }

    /// <summary>Take an EjselectionRows.IdxHierarchyId class that you have defined and return a filled EjselectionRows</summary>
    /// <returns>Returns a filled EjselectionRows that match the rules</returns>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public async static Task<EjselectionRows> GetFromIdxHierarchyIdAsync(int hierarchyId, CancellationToken cancellationToken = default)
    {
      return await new IdxHierarchyId(hierarchyId).ToEjselectionRowsAsync(cancellationToken);
    }

    /// <summary>Take an EjselectionRows.IdxSourceType class that you have defined and return a filled EjselectionRows</summary>
    /// <returns>Returns a filled EjselectionRows that match the rules</returns>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public async static Task<EjselectionRows> GetFromIdxSourceTypeAsync(int sourceType, CancellationToken cancellationToken = default)
    {
      return await new IdxSourceType(sourceType).ToEjselectionRowsAsync(cancellationToken);
    }

    /// <summary>Take an EjselectionRows.IdxSourceId class that you have defined and return a filled EjselectionRows</summary>
    /// <returns>Returns a filled EjselectionRows that match the rules</returns>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public async static Task<EjselectionRows> GetFromIdxSourceIdAsync(int sourceId, CancellationToken cancellationToken = default)
    {
      return await new IdxSourceId(sourceId).ToEjselectionRowsAsync(cancellationToken);
    }

    /// <summary>Take an EjselectionRows.IdxCreator class that you have defined and return a filled EjselectionRows</summary>
    /// <returns>Returns a filled EjselectionRows that match the rules</returns>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public async static Task<EjselectionRows> GetFromIdxCreatorAsync(int creator, CancellationToken cancellationToken = default)
    {
      return await new IdxCreator(creator).ToEjselectionRowsAsync(cancellationToken);
    }

    /// <summary>Fill in an row collection from a reader object</summary>
    /// <param name="reader">SoDataReader object that has just been obtained via a Select.ExecuteReaderAsync() call</param>
    /// <param name="tableInfo">EjselectionTableInfo object that was used to setup the Select statement</param>
    /// <param name="cancellationToken">Cancellation token for the call</param>
    /// <returns>Returns a EjselectionRows that represents the data in the reader</returns>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public async static Task<EjselectionRows> GetFromReaderAsync(SoDataReader reader, EjselectionTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
      // The reader must already have been produced from a select on tableInfo. Each row is read
      // into a new row object until the reader is exhausted.
      EjselectionRows result = CreateNew();
      while (await reader.ReadAsync(cancellationToken))
        result.Add(EjselectionRow.GetFromReader(reader, tableInfo));
      return result;
    }
    #endregion


    # region Strong typed overloaded members

    /// <summary>Get an indexed member (overloaded by PK type) from the collection's internal array</summary>
    /// <param name="index">Index value for the array offset</param>
    /// <exception cref="IndexOutOfRangeException">Array out of bounds</exception>
    /// <returns><see cref="EjselectionRow"/> object extracted from the collection</returns>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public new EjselectionRow this[int index]
    {
      // The cast assumes the inner list holds only EjselectionRow objects, which the typed Add
      // methods keep true.
      get { return (EjselectionRow)_innerList[index]; }
    }


    /// <summary>Add a row to the collection</summary>
    /// <returns>Returns the location of the new row in the internal collection array</returns>
    ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public int Add(EjselectionRow row) { return base.Add(row); }
    /// <summary>Add a bunch of rows of this type</summary>
    /// <returns>Returns the current collection of rows for convenience when chaining calls</returns>
    ///	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public EjselectionRows AddRange(IEnumerable<EjselectionRow> rows) { foreach (EjselectionRow row in rows) { base.Add(row); } return this; }

    /// <summary>Add a new row of this type to the collection</summary>
    /// <returns>Returns a new instance of the EjselectionRow type</returns>
    ///	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public EjselectionRow AddNew() { EjselectionRow row = (EjselectionRow)CreateChild(); base.Add(row); return row; }

    /// <summary>Remove a row from the collection</summary>
    ///	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public void Remove(EjselectionRow row) { base.Remove(row); }

    /// <summary>Create a new instance of the EjselectionRow and return it (but do not append to collection)</summary>
    /// <returns>Returns a new instance of the row class for this collection</returns>
    ///	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    protected override TableRowBase CreateChild()
    {
      // Rows are made through the class factory so that a registered subclass can replace
      // EjselectionRow.
      EjselectionRow row = (EjselectionRow)ClassFactory.Create(typeof(EjselectionRow));
      // When the collection came from an index, a new row takes on the index values, so it would
      // match the same search.
      if (_idx != null)
      {
        // The sentries are removed before the index values are written and put back afterwards.
        // This keeps the index values from being treated as user edits.
        SentryCollection savedSentries = RemoveSentriesFrom(row);
        _idx.UpdateRow(row);
        row.Sentries.Add(savedSentries);
      }
      return row;
    }

    /// <summary>Gets the inner array as a strong typed EjselectionRow[] for faster access</summary>
    /// <returns>Returns a EjselectionRow[] of the rows in the collection. This is a copy of the internal array object.</returns>
    ///	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public EjselectionRow[] ToArray() { return (EjselectionRow[])_innerList.ToArray(typeof(EjselectionRow)); }

    #endregion
    /// <summary>Returns the number of rows followed by the first few rows of the collection.</summary>
    /// <returns>Returns a text describing the collection</returns>
    ///	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    public override string ToString()
    {
      // Shows the count followed by at most five rows. For example, 8 rows print the count, rows 0
      // to 4 and then "...".
      StringBuilder sb = new StringBuilder();
      sb.AppendFormat("{0} :", Count);
      for (int i = 0; i < Math.Min(5, Count); i++) sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
      if (Count > 5) sb.AppendFormat("{0}...", Environment.NewLine);
      return sb.ToString();
    }



    #region Indexes
    /// <summary>This is the basis class used to derive Ejselection index selects from</summary>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    [ExcludeFromCodeCoverage]
    public abstract class EjselectionRowsIdx : EjselectionRow.EjselectionRowIdxBase
    {
      /// <summary>C'tor</summary>
      /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      protected EjselectionRowsIdx() { }
    }

    /// <summary>Index for IncludeId</summary>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    [ExcludeFromCodeCoverage]
    public sealed class IdxIncludeId : EjselectionRowsIdx
    {
      private string _includeId;
      private StringSearchType _includeIdSearchType;

      /// <summary>C'tor - set the index value</summary>
      /// <param name="includeId">Value to index this row by</param>
      /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public IdxIncludeId(string includeId) { _includeId = includeId; }
      /// <summary>C'tor - set the index value and search type</summary>
      /// <param name="includeId">Value to index this row by</param>
      /// <param name="includeIdSearchType">How to search for value</param>
      /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public IdxIncludeId(string includeId, StringSearchType includeIdSearchType) { _includeId = includeId; _includeIdSearchType = includeIdSearchType; }

      ///<summary>Property that allows you to peek at the index value, or change it - possibly for a new search</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public string IncludeId { get { return _includeId; } set { _includeId = value; OnIndexChanged(); } }

      ///<summary>Reads an index value from the supplied row and stores is so we can use it in a select statement</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public override void UpdateRow(TableRowBase baseRow)
      {
        EjselectionRow row = (EjselectionRow)baseRow;
        // The value is only copied into a row for an exact-match search. A prefix, suffix or
        // substring pattern is not a real value for the column.
        if (_includeIdSearchType == StringSearchType.Exact) row.IncludeId = _includeId;
      }
      ///<summary> This property returns a restriction built from the index parameters</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      protected override Restriction InnerRestriction
      {
        get
        {
          Restriction ret = null;

          // Builds a LIKE pattern from the search type. For "ab", StartsWith gives "ab%", EndsWith
          // gives "%ab" and Contains gives "%ab%". Wildcard characters already in the value are
          // passed through.
          switch (_includeIdSearchType)
          {
            case StringSearchType.BeginsWith:
              ret = TableInfo.IncludeId.Like(S.Parameter(_includeId + "%"));
              break;
            case StringSearchType.EndsWith:
              ret = TableInfo.IncludeId.Like(S.Parameter("%" + _includeId));
              break;
            case StringSearchType.Contains:
              ret = TableInfo.IncludeId.Like(S.Parameter("%" + _includeId + "%"));
              break;
            default:
              // Equals and any other search type fall back to an exact comparison, so a % or _
              // in the value is matched literally.
              ret = TableInfo.IncludeId.Equal(S.Parameter(_includeId));
              break;
          }
          return ret;
        }
      }
    } // End class IdxIncludeId

    /// <summary>Index for HierarchyId</summary>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    [ExcludeFromCodeCoverage]
    public sealed class IdxHierarchyId : EjselectionRowsIdx
    {
      private int _hierarchyId;

      /// <summary>C'tor - set the index value</summary>
      /// <param name="hierarchyId">Value to index this row by</param>
      /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public IdxHierarchyId(int hierarchyId) { _hierarchyId = hierarchyId; }

      ///<summary>Property that allows you to peek at the index value, or change it - possibly for a new search</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public int HierarchyId { get { return _hierarchyId; } set { _hierarchyId = value; OnIndexChanged(); } }

      ///<summary>Reads an index value from the supplied row and stores is so we can use it in a select statement</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public override void UpdateRow(TableRowBase baseRow)
      {
        EjselectionRow row = (EjselectionRow)baseRow;
        // New rows made from this collection take the hierarchy id that was searched for.
        row.HierarchyId = _hierarchyId;
      }
      ///<summary> This property returns a restriction built from the index parameters</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      protected override Restriction InnerRestriction
      {
        get
        {
          // The restriction is an exact match on the stored index value, built each time it is
          // read, so changes made through the property take effect.
          return TableInfo.HierarchyId.Equal(S.Parameter(_hierarchyId));
        }
      }
    } // End class IdxHierarchyId

    /// <summary>Index for SourceType</summary>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    [ExcludeFromCodeCoverage]
    public sealed class IdxSourceType : EjselectionRowsIdx
    {
      private int _sourceType;

      /// <summary>C'tor - set the index value</summary>
      /// <param name="sourceType">Value to index this row by</param>
      /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public IdxSourceType(int sourceType) { _sourceType = sourceType; }

      ///<summary>Property that allows you to peek at the index value, or change it - possibly for a new search</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public int SourceType { get { return _sourceType; } set { _sourceType = value; OnIndexChanged(); } }

      ///<summary>Reads an index value from the supplied row and stores is so we can use it in a select statement</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public override void UpdateRow(TableRowBase baseRow)
      {
        EjselectionRow row = (EjselectionRow)baseRow;
        // New rows made from this collection take the source type that was searched for.
        row.SourceType = _sourceType;
      }
      ///<summary> This property returns a restriction built from the index parameters</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      protected override Restriction InnerRestriction
      {
        get
        {
          // The restriction is an exact match on the current source type value.
          return TableInfo.SourceType.Equal(S.Parameter(_sourceType));
        }
      }
    } // End class IdxSourceType

    /// <summary>Index for SourceId</summary>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    [ExcludeFromCodeCoverage]
    public sealed class IdxSourceId : EjselectionRowsIdx
    {
      private int _sourceId;

      /// <summary>C'tor - set the index value</summary>
      /// <param name="sourceId">Value to index this row by</param>
      /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public IdxSourceId(int sourceId) { _sourceId = sourceId; }

      ///<summary>Property that allows you to peek at the index value, or change it - possibly for a new search</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public int SourceId { get { return _sourceId; } set { _sourceId = value; OnIndexChanged(); } }

      ///<summary>Reads an index value from the supplied row and stores is so we can use it in a select statement</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public override void UpdateRow(TableRowBase baseRow)
      {
        EjselectionRow row = (EjselectionRow)baseRow;
        // New rows made from this collection take the source id that was searched for.
        row.SourceId = _sourceId;
      }
      ///<summary> This property returns a restriction built from the index parameters</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      protected override Restriction InnerRestriction
      {
        get
        {
          // The restriction is an exact match on the current source id value.
          return TableInfo.SourceId.Equal(S.Parameter(_sourceId));
        }
      }
    } // End class IdxSourceId

    /// <summary>Index for Creator</summary>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    [ExcludeFromCodeCoverage]
    public sealed class IdxCreator : EjselectionRowsIdx
    {
      private int _creator;

      /// <summary>C'tor - set the index value</summary>
      /// <param name="creator">Value to index this row by</param>
      /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public IdxCreator(int creator) { _creator = creator; }

      ///<summary>Property that allows you to peek at the index value, or change it - possibly for a new search</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public int Creator { get { return _creator; } set { _creator = value; OnIndexChanged(); } }

      ///<summary>Reads an index value from the supplied row and stores is so we can use it in a select statement</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public override void UpdateRow(TableRowBase baseRow)
      {
        EjselectionRow row = (EjselectionRow)baseRow;
        // New rows made from this collection take the creator that was searched for.
        row.Creator = _creator;
      }
      ///<summary> This property returns a restriction built from the index parameters</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      protected override Restriction InnerRestriction
      {
        get
        {
          // The restriction is an exact match on the current creator value.
          return TableInfo.Creator.Equal(S.Parameter(_creator));
        }
      }
    } // End class IdxCreator

    /// <summary>This class is used if you want to build your own WHERE clause and order by clause. It is
    /// not really an index so to speak. :-)  Although usefull that will not work if you have a Security or UDF
    /// PK defined for your table/row.</summary>
    /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : EjselectionRowsIdx
    {
      /// <summary>
      /// Stays null until it is set or combined. A null restriction is returned as it is from
      /// InnerRestriction.
      /// </summary>
      private Restriction _restriction;
      private OrderBy _orderBy;

      /// <summary>C'tor</summary>
      /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public CustomSearch() { _orderBy = PrivateSelect.CreateOrderBy(); }

      ///<summary>Does not do anything for this index...</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public override void UpdateRow(TableRowBase row)
      {
      }
      ///<summary> This property returns the Restriction object that has been set in the custom search.</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      protected override Restriction InnerRestriction
      {
        get
        {
          return _restriction;
        }
      }
      ///<summary> This property returns the OrderBy object that you can manipulate to set the order by clause for your custom select.</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      protected override OrderBy InnerOrderBy
      {
        get
        {
          return _orderBy;
        }
      }
      ///<summary> Property that allows you to manipulate the internal ZenreTix.Data.Restriction class.</summary>
      ///<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
      ///<summary> Property that allows you to manipulate the internal ZenreTix.Data.OrderBy class.</summary>
      public OrderBy OrderBy { get { return _orderBy; } }
      /// <summary>AND the right hand side of the equation to the current restriction.</summary>
      /// <param name="rightHandSide">This parameter contains a restriction (such as count > 0) to add to the current restriction.</param>
      /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public void RestrictionAnd(Restriction rightHandSide)
      {
        // The first restriction added becomes the whole restriction, so the first call needs no
        // neutral starting value.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.And(rightHandSide);
      }
      /// <summary>OR the right hand side of the equation to the current restriction.</summary>
      /// <param name="rightHandSide">This parameter contains a restriction (such as count > 0) to add to the current restriction.</param>
      /// 	<include file='Row.Doc.xml' path='mDoc/messages/SkipGetterComment[@name="Obsolete"]/*' />
      public void RestrictionOr(Restriction rightHandSide)
      {
        // Restrictions are combined left to right as they are added. For example, A, then AND B,
        // then OR C gives (A AND B) OR C, if And and Or group their operands.
        if (_restriction == null)
          _restriction = rightHandSide;
        else
          _restriction = _restriction.Or(rightHandSide);
      }
    }
    #endregion

  }
}
