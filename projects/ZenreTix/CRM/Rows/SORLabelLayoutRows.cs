using System;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System;



/// <summary>
/// A more strongly typed version of <see cref="TableRowsBase"/>.
/// This is a collection of <see cref="SORLabelLayoutRow"/> objects.
/// </summary>
[ExcludeFromCodeCoverage]
public class SORLabelLayoutRows : TableRowsBase
{
  internal SORLabelLayoutRows(SORLabelLayoutRow.SORLabelLayoutRowIdxBase idx) : base(idx)
  {
  }

  /// <summary>
  /// Calls an action for each member Row
  /// </summary>
  public void ForEach(Action<SORLabelLayoutRow> whatToDo)
  {
    foreach (SORLabelLayoutRow row in _innerList)
      whatToDo(row);
  }

  /// <summary>
  /// Finds the first member row that satisfies the conditions defined by the <paramref name="condition"/> delegate.
  /// You may want to consider using <c>Filter</c> from the <c>Linq</c> namespace.
  /// <example>
  /// <code>
  /// var someContacts = myContacts.Filter(c => c.LastName.EndsWith("son")).ToArray();
  /// </code>
  /// </example>
  /// </summary>
  public SORLabelLayoutRow Find(Predicate<SORLabelLayoutRow> condition)
  {
    foreach (SORLabelLayoutRow row in _innerList)
    {
      if (condition(row))
        return row;
    }
    // When no row matches, the result is null rather than an exception.
    return null;
  }

  /// <summary>
  /// Finds all member rows that satisfy the conditions defined by the <paramref name="condition"/> delegate.
  /// You may want to consider using <c>Filter</c> from the <c>Linq</c> namespace.
  /// <example>
  /// <code>
  /// var nonEmployeesOnly = myContacts.Filter(c => c.IsEmployee == false).ToArray();
  /// </code>
  /// </example>
  /// </summary>
  public SORLabelLayoutRows FindAll(Predicate<SORLabelLayoutRow> condition)
  {
    // The result is always a new collection, empty when nothing matches, and it holds the same row
    // objects rather than copies. It is made through CreateNew, so it has no index.
    SORLabelLayoutRows rows = CreateNew();
    foreach (SORLabelLayoutRow row in _innerList)
    {
      if (condition(row))
      {
        rows.Add(row);
      }
    }
    return rows;
  }

  /// <summary>
  /// Creates a new rows object.
  /// </summary>
  public static SORLabelLayoutRows CreateNew()
  {
    return (SORLabelLayoutRows)ClassFactory.Create(typeof(SORLabelLayoutRows));
  }

  #region IdxRows Methods

  /// <summary>
  /// Gets rows from custom-search
  /// </summary>
  public static async Task<SORLabelLayoutRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
  {
    return await query.ToSORLabelLayoutRowsAsync(cancellationToken);
  }


  /// <summary>
  /// Used to fetch rows from the idx_name index.
  /// </summary>
  public static async Task<SORLabelLayoutRows> GetFromIdxNameAsync(String name, System.Threading.CancellationToken cancellationToken = default)
  {
    return await new IdxName(name).ToSORLabelLayoutRowsAsync(cancellationToken);
  }


  /// <summary>
  /// Fills a <c>Rows</c> object with data from a so data reader and a table info object.
  /// </summary>
  /// <param name="reader">Data Reader to fetch data from</param>
  /// <param name="tableInfo">Table Info object that describes the select query</param>
  public static async Task<SORLabelLayoutRows> GetFromReaderAsync(SoDataReader reader, SORLabelLayoutTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
  {
    SORLabelLayoutRows result = CreateNew();
    while (await reader.ReadAsync(cancellationToken))
    {
      // Rows are read one by one until the reader is used up. A reader with no rows gives an empty
      // collection, never null.
      result.Add(SORLabelLayoutRow.GetFromReader(reader, tableInfo));
    }
    return result;
  }

  #endregion

  /// <summary>
  /// Access member rows via an array indxer.
  /// </summary>
  public SORLabelLayoutRow this[int index]
  {
    get
    {
      // An index outside the range throws the inner list's exception, and an element that is not
      // an SORLabelLayoutRow fails the cast.
      return (SORLabelLayoutRow)_innerList[index];
    }
  }

  /// <summary>
  /// Add a <see cref="SORLabelLayoutRow"/> to the bottom of the list.
  /// </summary>
  public new int Add(SORLabelLayoutRow row)
  {
    return base.Add(row);
  }

  /// <summary>
  /// Adds a set of rows to the list.
  /// </summary>
  public SORLabelLayoutRows AddRange(IEnumerable<SORLabelLayoutRow> rows)
  {
    // The rows are added one at a time in enumeration order. The method returns this collection so
    // calls can be chained.
    foreach(SORLabelLayoutRow row in rows)
      base.Add(row);

    return this;
  }


  /// <summary>
  /// Create a new row using default values and add it to the end of the list.
  /// </summary>
  public new SORLabelLayoutRow AddNew()
  {
    SORLabelLayoutRow row = (SORLabelLayoutRow)CreateChild();
    this.Add(row);
    return row;
  }

  /// <summary>
  /// Remove the specified row from the collection.
  /// </summary>
  public void Remove(SORLabelLayoutRow row)
  {
    base.Remove(row);
  }

  /// <summary>
  /// Creates a new row with defaults or based on the index.
  /// </summary>
  protected override TableRowBase CreateChild()
  {
    SORLabelLayoutRow row = (SORLabelLayoutRow)ClassFactory.Create(typeof(SORLabelLayoutRow));

    // A collection built without an index gives plain default rows.
    if (_idx != null)
    {
      // The sentries are removed while the index writes its key columns into the new row and are
      // added back afterwards. This keeps that write from reaching them, so the row gets the index
      // values without the sentries acting on it.
      var sentryCollection = RemoveSentriesFrom(row);
      _idx.UpdateRow(row);
      row.Sentries.Add(sentryCollection);
    }

    return row;
  }


  /// <summary>
  /// Makes an array statically typed to the current object type
  /// </summary>
  public SORLabelLayoutRow[] ToArray()
  {
    return (SORLabelLayoutRow[])_innerList.ToArray(typeof(SORLabelLayoutRow));
  }

  /// <summary>
  /// Print out the rows.
  /// </summary>
  public override string ToString()
  {
    System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();

    stringBuilder.AppendFormat("{0} :", Count);
    // Only the first five rows are printed after the count, and an ellipsis is added only when
    // there are more. Seven rows, for example, print as "7 :", five rows and "...".
    for (int i = 0; i < Math.Min(5, Count); i++)
    {
      stringBuilder.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
    }
    if (Count > 5)
    {
      stringBuilder.AppendFormat("{0}...", System.Environment.NewLine);
    }

    return stringBuilder.ToString();
  }

  #region Index Classes

  /// <summary>
  /// Idx Base class for rows objects.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public abstract class SORLabelLayoutRowsIdx : SORLabelLayoutRow.SORLabelLayoutRowIdxBase
  {
  }

  /// <summary>
  /// Concrete indexer class for the idx_name index.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public sealed class IdxName : SORLabelLayoutRowsIdx
  {
    String _name;

    /// <summary>
    /// When the single-argument constructor is used, this keeps its default value. InnerRestriction
    /// treats that default like an exact match.
    /// </summary>
    private ZenreTix.Data.StringSearchType _nameSearchType;


    /// <summary>
    /// idx_name Index.
    /// Used to fetch rows from the idx_name index.
    /// </summary>
    public IdxName(String name)
    {
      _name = name;
    }

    /// <summary>
    /// idx_name Index.
    /// Used to fetch rows from the idx_name index.
    /// </summary>
    public IdxName(
        String name, ZenreTix.Data.StringSearchType nameSearchType)
    {
      _name = name;
      _nameSearchType = nameSearchType;
    }


    /// <summary>
    /// When <see cref="InnerRestriction"/> is constructed this value is used.
    /// </summary>
    public String Name
    {
      get
      {
        return _name;
      }
      set
      {
        _name = value;
        // The change notification lets anything built from the index know that its key has
        // changed.
        OnIndexChanged();
      }
    }

    /// <summary>
    /// Updates the columns used in the index.
    /// </summary>
    public override void UpdateRow(TableRowBase baseRow)
    {
      SORLabelLayoutRow row = (SORLabelLayoutRow)baseRow;

      // The name is copied onto new rows only for equality searches. A prefix, postfix or infix
      // pattern does not describe a single value, so it is not copied.
      if (_nameSearchType == ZenreTix.Data.StringSearchType.Exact)
        row.Name = _name;

    }

    /// <summary>
    /// Restrictions for idx_name request.
    /// </summary>
    protected override Restriction InnerRestriction
    {
      get
      {
        Restriction restr = null;

        switch (_nameSearchType)
        {
          case ZenreTix.Data.StringSearchType.BeginsWith:
            // The name text is bound as a parameter after % is added. Any % or _ characters inside
            // the name still act as LIKE wildcards.
            restr = TableInfo.Name.Like(S.Parameter(_name + "%"));
            break;
          case ZenreTix.Data.StringSearchType.EndsWith:
            restr = TableInfo.Name.Like(S.Parameter("%" + _name));
            break;
          case ZenreTix.Data.StringSearchType.Contains:
            restr = TableInfo.Name.Like(S.Parameter("%" + _name + "%"));
            break;
          // Equality and an unset search type both come here. The comparison is an equality test,
          // so wildcard characters in the name are matched literally.
          default: // Exact, and if type is not set
            restr = TableInfo.Name.Equal(S.Parameter(_name));
            break;
        }

        return restr;
      }
    }

  }

  /// <summary>
  /// Special restrictions and order by that can be used to query for
  /// data with special conditions.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public sealed class CustomSearch : SORLabelLayoutRowsIdx
  {
    private Restriction _restriction;
    private OrderBy _orderBy;

    /// <summary>
    /// Constructs a new custom search.
    /// </summary>
    public CustomSearch()
    {
      // The order-by is created once and exposed with no setter. Callers add sort columns to this
      // same object instead of replacing it.
      _orderBy = PrivateSelect.CreateOrderBy();
    }

    /// <summary>
    /// Updates the columns used in the index.
    /// </summary>
    public override void UpdateRow(TableRowBase row)
    {
    }

    /// <summary>
    /// Gets the restriction specified by the user.
    /// </summary>
    protected override Restriction InnerRestriction
    {
      get
      {
        return _restriction;
      }
    }

    /// <summary>
    /// Gets the orderby that has been defined by the user.
    /// </summary>
    protected override OrderBy InnerOrderBy
    {
      get
      {
        return _orderBy;
      }
    }

    /// <summary>
    /// Gets or sets the restriction used by the request.
    /// </summary>
    public Restriction Restriction
    {
      get
      {
        return _restriction;
      }
      // Unlike Name on IdxName, setting this does not raise an index-changed notification.
      set
      {
        _restriction = value;
      }
    }

    /// <summary>
    /// Returns the orderby object used to define the sort order of the rows returned by the request.
    /// </summary>
    public OrderBy OrderBy { get { return _orderBy; } }


    /// <summary>
    /// Combines the current restriction with the given one using AND.
    /// </summary>
    public void RestrictionAnd(Restriction rightHandSide)
    {
      // The first restriction that is combined becomes the whole restriction. Later ones are
      // joined to the result built so far, so a mix of And and Or groups from left to right in
      // call order.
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
    /// Combines the current restriction with the given one using OR.
    /// </summary>
    public void RestrictionOr(Restriction rightHandSide)
    {
      // With no restriction yet, OR works the same as AND and just takes the right-hand side.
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
