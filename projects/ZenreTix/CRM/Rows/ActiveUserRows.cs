using System;
using ZenreTix.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Typed wrapper over TableRowsBase: all members cast the untyped inner list to ActiveUserRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ActiveUserRows : TableRowsBase
    {
	  internal ActiveUserRows(ActiveUserRow.ActiveUserRowIdxBase idx) : base(idx)
	  {
	  }
	  public void ForEach(Action<ActiveUserRow> whatToDo)
	  {
		foreach (ActiveUserRow item in _innerList)
		    whatToDo(item);
	  }
	  public ActiveUserRow Find(Predicate<ActiveUserRow> condition)
	  {
		foreach (ActiveUserRow item in _innerList)
		    if (condition(item))
			  return item;
		// Returns null rather than throwing when no row matches.
		return null;
	  }
	  public ActiveUserRows FindAll(Predicate<ActiveUserRow> condition)
	  {
		// The result is a new collection made through the factory; the rows themselves are shared
		// with this collection, not copied.
		ActiveUserRows result = ActiveUserRows.CreateNew();
		foreach (ActiveUserRow item in _innerList)
		    if (condition(item))
			  result.Add(item);
		return result;
	  }
	  /// <summary>
	  /// Create a new ActiveUserRows Collection
	  /// </summary>
	  public static ActiveUserRows CreateNew()
	  {
		// Built through the class factory rather than a constructor, so a registered subtype may
		// be returned in its place.
		return (ActiveUserRows)ZenreTix.Factory.ClassFactory.Create(typeof(ActiveUserRows));
	  }
	  /// <summary>
	  /// Gets ActiveUserRows from an CustomSearch
	  /// </summary>
	  /// <param name="query">The CustomSearch</param>
	  /// <param name="cancellationToken">Token to cancel the operation</param>
	  public static async System.Threading.Tasks.Task<ActiveUserRows> GetFromCustomSearchAsync(ZenreTix.CRM.Rows.ActiveUserRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
	  {
		return await query.ToActiveUserRowsAsync(cancellationToken);
	  }


	  public static async System.Threading.Tasks.Task<ActiveUserRows> GetFromReaderAsync(SoDataReader reader, ZenreTix.CRM.Data.ActiveUserTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
	  {
		ActiveUserRows result = CreateNew();

		// Reads until the reader is exhausted; an empty result gives an empty collection, never
		// null.
		while (await reader.ReadAsync(cancellationToken))
		    result.Add(ActiveUserRow.GetFromReader(reader, tableInfo));

		return result;
	  }



	  ///<summary>
	  /// Access an ActiveUserRow in ActiveUserRows
	  ///</summary>
	  public new ZenreTix.CRM.Rows.ActiveUserRow this[int index]
	  {
		get { return (ActiveUserRow)_innerList[index]; }
	  }
	  public int Add(ActiveUserRow row)
	  {
		return base.Add(row);
	  }
	  public ActiveUserRows AddRange(IEnumerable<ActiveUserRow> rows)
	  {
		foreach (ActiveUserRow item in rows)
		    Add(item);

		return this;
	  }
	  public ActiveUserRow AddNew()
	  {
		// CreateChild sets up the row from the index; the new row is then added here before being
		// returned.
		ActiveUserRow newRow = (ActiveUserRow)CreateChild();
		Add(newRow);
		return newRow;
	  }
	  public void Remove(ActiveUserRow row)
	  {
		base.Remove(row);
	  }

	  /// <summary>
	  /// When an index is set, the new row's sentries are taken off before the index updates the
	  /// row and put back afterwards, so the update does not act on them.
	  /// </summary>
	  protected override TableRowBase CreateChild()
	  {
		ActiveUserRow newRow = (ActiveUserRow)ZenreTix.Factory.ClassFactory.Create(typeof(ActiveUserRow));
		if (_idx != null)
		{
		    ZenreTix.CRM.Security.SentryCollection bp = RemoveSentriesFrom(newRow);
		    _idx.UpdateRow(newRow);
		    newRow.Sentries.Add(bp);
		}
		return newRow;
	  }
	  ///<summary>
	  /// Copy all items from collection to a array, and return it
	  ///</summary>
	  public ActiveUserRow[] ToArray()
	  {
		// The element type must be given so the inner list yields a typed array that can be cast
		// to ActiveUserRow[].
		return (ActiveUserRow[])_innerList.ToArray(typeof(ActiveUserRow));
	  }
	  /// <summary>
	  /// Used for debugging mainly. This function returns the contents of ActiveUserRows in a readable format
	  /// </summary>
	  public override string ToString()
	  {
		var str = new System.Text.StringBuilder();
		str.AppendFormat("{0} :", Count);
		// Lists at most the first five rows after the count; an ellipsis marks that more exist.
		for (int i = 0; i < Math.Min(5, Count); i++)
		    str.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
		if (Count > 5)
		    str.AppendFormat("{0}...", System.Environment.NewLine);
		return str.ToString();
	  }

	  [ExcludeFromCodeCoverage]
	  public abstract class ActiveUserRowsIdx : ActiveUserRow.ActiveUserRowIdxBase
	  {
	  }

	  /// <summary>
	  /// This class is used in method GetFromCustomSearch, to search from database, and is used to define your search
	  /// </summary>
	  [ExcludeFromCodeCoverage]
	  public sealed class CustomSearch : ZenreTix.CRM.Rows.ActiveUserRows.ActiveUserRowsIdx
	  {
		public CustomSearch()
		{
		    // The order-by is made here so OrderBy is never null and callers can add sort terms
		    // directly.
		    _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
		}
		//This method is used interally to update the rows in the collections
		public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase row)
		{
		}
		/// <summary>
		/// Null means no restriction has been set yet.
		/// </summary>
		private ZenreTix.Data.SQL.Restriction _restriction;
		protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		{
		    get
		    {
			  return _restriction;
		    }
		}
		private ZenreTix.Data.SQL.OrderBy _orderBy;
		protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
		{
		    get
		    {
			  return _orderBy;
		    }
		}
            /// <summary>
            /// Gets or sets an expression which is used to restrict the search.
            /// </summary>
            /// <value>The restriction.</value>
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

		/// <summary>
		/// Gets an OrderBy object which you can you to define the sort order of the result retreived from the database
		/// </summary>
		public ZenreTix.Data.SQL.OrderBy OrderBy
		{
		    get
		    {
			  return _orderBy;
		    }
		}

            /// <summary>
            /// Combines the restriction with the specified restriction, using logical operator AND
            /// </summary>
            /// <param name="rightHandSide">Second operand of the logical operator.</param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
		{
		    // The first restriction is taken as it is; later ones are combined with the existing
		    // one.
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
            /// Combines the restriction with the specified restriction, using logical operator OR
            /// </summary>
            /// <param name="rightHandSide">Second operand of the logical operator.</param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
		{
		    if (_restriction == null)
		    {
			  _restriction = rightHandSide;
		    }
		    else
		    {
			  // Each call wraps the whole existing expression, so A, then And B, then Or C gives
			  // (A and B) or C.
			  _restriction = _restriction.Or(rightHandSide);
		    }
		}
	  }
    }
}
