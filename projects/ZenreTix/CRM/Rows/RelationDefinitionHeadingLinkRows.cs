using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;


using ZenreTix.CRM.Data;
using ZenreTix.CRM.Database;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Security;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public partial class RelationDefinitionHeadingLinkRows : TableRowsBase
{
  internal RelationDefinitionHeadingLinkRows(RelationDefinitionHeadingLinkRow.RelationDefinitionHeadingLinkRowIdxBase idx) : base(idx)
  {
  }

  #region Utility functions

  /// <summary>
    /// Calls the whatToDo funtion on each member of the List
    /// </summary>
    /// <param name="whatToDo">Function to call for each member of the List</param>
    public void ForEach(Action<RelationDefinitionHeadingLinkRow> whatToDo)
    {
      // whatToDo must not add or remove rows while this runs, since it iterates the live inner
      // list.
      foreach (RelationDefinitionHeadingLinkRow item in _innerList)
        whatToDo(item);
    }

    /// <summary>
    /// Searches for an element that matches the conditions defined by the popredicate Condition,
    /// and returns the first occurrence within the entire List
    /// </summary>
    /// <param name="condition">The Predicate that defines the conditions of the element to search for.</param>
    /// <returns>RelationDefinitionHeadingLinkRow</returns>
    public  RelationDefinitionHeadingLinkRow Find(Predicate<RelationDefinitionHeadingLinkRow> condition)
    {
      // This returns null when nothing matches or the list is empty, so callers must check the
      // result.
      foreach (RelationDefinitionHeadingLinkRow item in _innerList)
      {
        if (condition(item))
          return item;
      }

      return null;
    }

    /// <summary>
    /// Retrieves all the elements that match the conditions defined by the popredicate Condition
    /// </summary>
    /// <param name="condition">de predicate that defines the conditions of the elements to search for.</param>
    /// <returns>RelationDefinitionHeadingLinkRows with RelationDefinitionHeadingLinkRows</returns>
    public RelationDefinitionHeadingLinkRows FindAll(Predicate<RelationDefinitionHeadingLinkRow> condition)
    {
      // The matched rows are shared with this list, not copied, and the result is created through
      // the class factory.
      RelationDefinitionHeadingLinkRows result = RelationDefinitionHeadingLinkRows.CreateNew();

      foreach (RelationDefinitionHeadingLinkRow item in _innerList)
      {
        if (condition(item))
          result.Add(item);
      }

      return result;
    }
  #endregion


  /// <summary>
  /// Creates a new RelationDefinitionHeadingLinkRows object
  /// </summary>
  /// <returns>RelationDefinitionHeadingLinkRows</returns>
  public static RelationDefinitionHeadingLinkRows CreateNew()
  {
    // Creation goes through ClassFactory, so a registered subtype can replace this class.
    return (RelationDefinitionHeadingLinkRows)ClassFactory.Create(typeof(RelationDefinitionHeadingLinkRows));
  }
  /// <summary>
  /// Retrieves all RelationDefinitionHeadingLinkRows based on the CustomSearch
  /// </summary>
  /// <param name="query">CustomSearch with the query</param>
  /// <param name="cancellationToken">Optional, propagates notification that operations should be canceled</param>
  /// <returns>RelationDefinitionHeadingLinkRows</returns>
  public static async Task<RelationDefinitionHeadingLinkRows> GetFromCustomSearchAsync(
      CustomSearch query, CancellationToken cancellationToken = default)
  {
    return await query.ToRelationDefinitionHeadingLinkRowsAsync(cancellationToken);
  }
  /// <summary>
  /// Retrieves all RelationDefinitionHeadingLinkRows based on the values in the 'IdxReldefId'
  /// </summary>
  /// <param name="reldefId">The requested RELDEFID</param>
  /// <param name="cancellationToken">Optional, propagates notification that operations should be canceled</param>
  /// <returns>RelationDefinitionHeadingLinkRows</returns>
  public static async Task<RelationDefinitionHeadingLinkRows> GetFromIdxReldefIdAsync(
      int reldefId, CancellationToken cancellationToken = default)
  {
    return await new IdxReldefId(reldefId).ToRelationDefinitionHeadingLinkRowsAsync(cancellationToken);
  }

  /// <summary>
  /// Retrieves all RelationDefinitionHeadingLinkRows based on the values in the 'IdxHeadingId'
  /// </summary>
  /// <param name="headingId">The requested HEADINGID</param>
  /// <param name="cancellationToken">Optional, propagates notification that operations should be canceled</param>
  /// <returns>RelationDefinitionHeadingLinkRows</returns>
  public static async Task<RelationDefinitionHeadingLinkRows> GetFromIdxHeadingIdAsync(
      int headingId, CancellationToken cancellationToken = default)
  {
    return await new IdxHeadingId(headingId).ToRelationDefinitionHeadingLinkRowsAsync(cancellationToken);
  }
  /// <summary>
  /// Retrieves all RelationDefinitionHeadingLinkRows based on a SoDataReader
  /// </summary>
  /// <param name="reader">A SoDataReader</param>
  /// <param name="tableInfo">tableinfo</param>
  /// <param name="cancellationToken">Optional, propagates notification that operations should be canceled</param>
  /// <returns>RelationDefinitionHeadingLinkRows</returns>
  public static async Task<RelationDefinitionHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, RelationDefinitionHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
  {
    RelationDefinitionHeadingLinkRows result = CreateNew();
    // Reads until the reader is exhausted; an empty reader gives an empty list, never null.
    while (await reader.ReadAsync(cancellationToken))
      result.Add(RelationDefinitionHeadingLinkRow.GetFromReader(reader, tableInfo));
    return result;
  }


  /// <summary>
  /// Indexer into RelationDefinitionHeadingLinkRows
  /// </summary>
  /// <param name="index"></param>
  /// <returns>RelationDefinitionHeadingLinkRow</returns>
  public new RelationDefinitionHeadingLinkRow this[int index] => (RelationDefinitionHeadingLinkRow)_innerList[index];
  /// <summary>
  /// Add to RelationDefinitionHeadingLinkRows
  /// </summary>
  /// <param name="row"></param>
  /// <returns>int</returns>
  public int Add(RelationDefinitionHeadingLinkRow row)
  {
    return base.Add(row);
  }
  /// <summary>
  /// Add a range to RelationDefinitionHeadingLinkRows
  /// </summary>
  /// <param name="rows"></param>
  /// <returns>RelationDefinitionHeadingLinkRows</returns>
  public RelationDefinitionHeadingLinkRows AddRange(IEnumerable<RelationDefinitionHeadingLinkRow> rows)
  {
    foreach (RelationDefinitionHeadingLinkRow row in rows)
    {
      base.Add(row);
    }
    return this;
  }
  /// <summary>
  /// Add new to RelationDefinitionHeadingLinkRows
  /// </summary>
  /// <returns>RelationDefinitionHeadingLinkRow</returns>
  public RelationDefinitionHeadingLinkRow AddNew()
  {
    // The child is built by CreateChild, so it already carries the index key values before it is
    // added.
    RelationDefinitionHeadingLinkRow result = (RelationDefinitionHeadingLinkRow)CreateChild();
    base.Add(result);
    return result;
  }
  /// <summary>
  /// Remove from RelationDefinitionHeadingLinkRows
  /// </summary>
  /// <param name="row"></param>
  public void Remove(RelationDefinitionHeadingLinkRow row)
  {
    base.Remove(row);
  }


  protected override TableRowBase CreateChild()
  {
    RelationDefinitionHeadingLinkRow result = (RelationDefinitionHeadingLinkRow)ClassFactory.Create(typeof(RelationDefinitionHeadingLinkRow));
    // When the list came from an index lookup, a new row is stamped with that index's key values.
    // Sentries are detached first and reattached afterwards, so setting the key fields is not
    // checked against them.
    if (_idx != null)
    {
      SentryCollection sec = RemoveSentriesFrom(result);
      _idx.UpdateRow(result);
      result.Sentries.Add(sec);
    }
    return result;
  }

  /// <summary>
  /// Convert a RelationDefinitionHeadingLinkRows to an array of RelationDefinitionHeadingLinkRows
  /// </summary>
  /// <returns>RelationDefinitionHeadingLinkRow[]</returns>
  public RelationDefinitionHeadingLinkRow[] ToArray()
  {
    // This throws if the inner list holds anything that is not a RelationDefinitionHeadingLinkRow.
    return (RelationDefinitionHeadingLinkRow[])(_innerList.ToArray(typeof(RelationDefinitionHeadingLinkRow)));
  }


  public override string ToString()
  {
    StringBuilder sb = new StringBuilder();
    sb.AppendFormat("{0} :", Count);
    // At most the first five rows are printed, and an ellipsis marks any more.
    for (int i = 0; i < Math.Min(5, Count); i++)
      sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
    if (Count > 5)
      sb.AppendFormat("{0}...", Environment.NewLine);
    return sb.ToString();
  }


  [ExcludeFromCodeCoverage]
  public abstract class RelationDefinitionHeadingLinkRowsIdx : RelationDefinitionHeadingLinkRow.RelationDefinitionHeadingLinkRowIdxBase
  {
  }

  [ExcludeFromCodeCoverage]
  public sealed class IdxReldefId : RelationDefinitionHeadingLinkRowsIdx
  {
    public IdxReldefId(int reldefId)
    {
      _reldefId = reldefId;
    }

    private int _reldefId;
      public int ReldefId
      {
        get
        {
          return _reldefId;
        }
        set
        {
          _reldefId = value;
          // Changing the key notifies the index base through OnIndexChanged.
          OnIndexChanged();
        }
      }

    /// <summary>
    /// A row added through this index gets the index's reldef id.
    /// </summary>
    public override void UpdateRow(TableRowBase baseRow)
    {
      ((RelationDefinitionHeadingLinkRow)baseRow).ReldefId = _reldefId;
    }

    protected override ZenreTix.Data.SQL.Restriction InnerRestriction =>
        TableInfo.ReldefId.Equal(S.Parameter(_reldefId))
      ;
  }

  [ExcludeFromCodeCoverage]
  public sealed class IdxHeadingId : RelationDefinitionHeadingLinkRowsIdx
  {
    public IdxHeadingId(int headingId)
    {
      _headingId = headingId;
    }

    private int _headingId;
      public int HeadingId
      {
        get
        {
          return _headingId;
        }
        set
        {
          _headingId = value;
          OnIndexChanged();
        }
      }

    /// <summary>
    /// A row added through this index gets the index's heading id.
    /// </summary>
    public override void UpdateRow(TableRowBase baseRow)
    {
      ((RelationDefinitionHeadingLinkRow)baseRow).HeadingId = _headingId;
    }

    protected override ZenreTix.Data.SQL.Restriction InnerRestriction =>
        TableInfo.HeadingId.Equal(S.Parameter(_headingId))
      ;
  }
  [ExcludeFromCodeCoverage]
  public sealed class CustomSearch : RelationDefinitionHeadingLinkRowsIdx
  {
    public CustomSearch()
    {
      _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
    }

    /// <summary>
    /// A custom search has no fixed key, so new rows are left unchanged.
    /// </summary>
    public override void UpdateRow(TableRowBase row)
    {
    }

    private ZenreTix.Data.SQL.Restriction _restriction;
    private ZenreTix.Data.SQL.OrderBy _orderBy;

    /// <summary>
    /// This is null until a restriction is set or appended.
    /// </summary>
    protected override ZenreTix.Data.SQL.Restriction InnerRestriction =>
        _restriction;

    protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy =>
        _orderBy;

    public ZenreTix.Data.SQL.Restriction Restriction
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

    public ZenreTix.Data.SQL.OrderBy OrderBy
    {
      get
      {
        return _orderBy;
      }
    }

    /// <summary>
    /// Append the given ZenreTix.Data.SQL.Restriction with an AND operator. The left-hand
    /// operand will be the current restriction.
    /// </summary>
    /// <param name="rightHandSide">The right-hand operand of the AND operator.</param>
    public void RestrictionAnd(Restriction rightHandSide)
    {
      // The first appended restriction becomes the whole condition; later ones are combined with
      // the existing one as its left side. Mixing And and Or therefore nests from left to right in
      // call order.
      if (_restriction == null)
        _restriction = rightHandSide;
      else
        _restriction = _restriction.And(rightHandSide);
    }

    /// <summary>
    /// Append the given ZenreTix.Data.SQL.Restriction with an OR operator. The left-hand
    /// operand will be the current restriction.
    /// </summary>
    /// <param name="rightHandSide">The right-hand operand of the OR operator.</param>
    public void RestrictionOr(Restriction rightHandSide)
    {
      if (_restriction == null)
        _restriction = rightHandSide;
      else
        _restriction = _restriction.Or(rightHandSide);
    }
  }
}
