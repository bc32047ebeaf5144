using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

/// <summary>	 MailingDomains rows.	</summary>
[ExcludeFromCodeCoverage]
public class MailingDomainsRows : TableRowsBase
{
	internal MailingDomainsRows(MailingDomainsRow.MailingDomainsRowIdxBase idx)
		: base(idx)
	{ }

	#region Collection member

	/// <summary>	Perform the action <see cref="whatToDo"/> for each item in this collection.	</summary>
	public void ForEach(Action<MailingDomainsRow> whatToDo)
	{
		foreach (MailingDomainsRow curItem in _innerList)
			whatToDo(curItem);
	}

	/// <summary>	Return the first instance of <see cref="MailingDomainsRow"/> which adheres to <see cref="condition"/>.	</summary>
	/// <remarks>	If no instance of <see cref="MailingDomainsRow"/> adheres to <see cref="condition"/> null will be returned.	</remarks>
	public MailingDomainsRow? Find(Predicate<MailingDomainsRow> condition)
	{
		// Scans in insertion order, so the first match by position is returned.
		foreach (MailingDomainsRow curItem in _innerList)
			if (condition(curItem))
				return curItem;

		return null;
	}

	/// <summary>	Return all instances of <see cref="MailingDomainsRow"/> which adheres to <see cref="condition"/>.	</summary>
	public MailingDomainsRows FindAll(Predicate<MailingDomainsRow> condition)
	{
		// The result is a new collection holding the same row instances, not copies.
		var result = CreateNew();
		foreach (MailingDomainsRow curItem in _innerList)
			if (condition(curItem))
				result.Add(curItem);

		return result;
	}

	#endregion
	#region Standard generated methods

	public static MailingDomainsRows CreateNew()
	{
		// Created through the class factory rather than with new, so a registered subclass can be
		// returned in its place.
		return (MailingDomainsRows)Factory.ClassFactory.Create(typeof(MailingDomainsRows));
	}

	/// <summary>
	/// Gives you the control to set a WHERE clause and so on, to define restrictions for
	/// which MailingDomains rows you would like to retrieve from the database.
	/// </summary>
	/// <param name="query">The query that defines the MailingDomains you with to read from the database.</param>
	public static async Task<MailingDomainsRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToMailingDomainsRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Method used to populate a MailingDomainsRows.MailingDomainsRows collection from a SoDataReader.
	/// </summary>
	/// <param name="reader">Instance of SoDataReader you have retrieved from executing an Select statement</param>
	/// <param name="tableInfo">Instance of the <see cref="TableInfo"/> that was used when executing the query</param>
	/// <returns>List of  MailingDomainsRows.MailingDomainsRows</returns>
	public static async Task<MailingDomainsRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.MailingDomainsTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		MailingDomainsRows result = CreateNew();
		// Consumes the reader to its end, so the reader is left exhausted. An empty result gives
		// an empty collection, never null.
		while (await reader.ReadAsync(cancellationToken))
			// A Row encapsulates a DataRecord, and has an indexer to retrieve data from it.
			result.Add(MailingDomainsRow.GetFromReader(reader, tableInfo));

		return result;
	}

	#endregion

	// The override of this affects the CRMScript expression, rows[x], so that the correct type is returned
	public MailingDomainsRow this[int index] => (MailingDomainsRow)_innerList[index];

	// Overridden in order to let CRMScript use the typed version of the collection
	public int Add(MailingDomainsRow row)
	{
		return base.Add(row);
	}

	/// <summary>	Adds the rows specified in <paramref name="rows"/> to this collection.	</summary>
	/// <returns>	A reference to this collection.	</returns>
	public MailingDomainsRows AddRange(IEnumerable<MailingDomainsRow> rows)
	{
		foreach (var row in rows)
			Add(row);

		return this;
	}

	public MailingDomainsRow AddNew()
	{
		// The row is indexed before it is added, so it joins the collection with its key fields
		// already set.
		MailingDomainsRow result = (MailingDomainsRow)CreateChild();
		Add(result);

		return result;
	}

	// Overridden in order to let CRMScript use the typed version of the collection
	public void Remove(MailingDomainsRow row)
	{
		base.Remove(row);
	}

	/// <summary> Factory method for the row that this rows holds. Used by stored procedures to create new rows.	</summary>
	protected override TableRowBase CreateChild()
	{
		var row = (MailingDomainsRow)Factory.ClassFactory.Create(typeof(MailingDomainsRow));
		// Without an index the row is returned exactly as the factory built it.
		if (_idx != null)
		{
			// Preserve sentries until we connect the row to this collection
			var sc = RemoveSentriesFrom(row);

			_idx.UpdateRow(row);
			row.Sentries.Add(sc);
		}

		return row;
	}

	public MailingDomainsRow[] ToArray()
	{
		return (MailingDomainsRow[])_innerList.ToArray(typeof(MailingDomainsRow));
	}

	#region For Debugging

	public override string ToString()
	{
		System.Text.StringBuilder sb = new();
		sb.AppendFormat("{0} :", Count);

		// Lists at most five rows, followed by an ellipsis line when there are more.
		for (int i = 0; i < Math.Min(5, Count); i++)
			sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
		if (Count > 5)
			sb.AppendFormat("{0}...", Environment.NewLine);

		return sb.ToString();
	}

	#endregion

	#region Nested types

	/// <summary>	Base class for indexes (queries) on the MailingDomains table.	</summary>
	[ExcludeFromCodeCoverage]
	public abstract class MailingDomainsRowsIdx : MailingDomainsRow.MailingDomainsRowIdxBase
	{
		protected MailingDomainsRowsIdx()
		{ }
	}

	/// <summary>
	/// Constructs a WHERE clause (Restriction) and an ORDER BY clause (OrderBy) that can be used
	/// in the GetFromCustomSearch method, in order to retrieve MailingDomainsRows rows from the
	/// database that meet certain conditions - instead of using an index (stored procedure).
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : MailingDomainsRows.MailingDomainsRowsIdx
	{
		#region Constructors

		public CustomSearch()
		{
			// Starts with an empty order-by that callers extend through OrderBy. The restriction
			// starts as null, which stands for no WHERE condition.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		#endregion

		/// <summary>
		/// A custom search has no key columns to copy into new rows, so new rows are left
		/// untouched.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{
			return;
		}

		#region Restriction and orderby stuff

		private Restriction _restriction;

		private OrderBy _orderBy;

		protected override Restriction InnerRestriction => _restriction;

		protected override OrderBy InnerOrderBy => _orderBy;

		public Restriction Restriction
		{
			get => _restriction;
			set => _restriction = value;
		}

		public OrderBy OrderBy => _orderBy;

		/// <summary>	Applies an AND Restriction between the currently held Restriction and the supplied one. Same as calling <code>Restriction = Restriction.And(rightHandSide)</code>.	</summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}

		/// <summary>	Applies an OR restriction between the currently held Restriction and the supplied one. Same as calling <code>Restriction = Restriction.Or(rightHandSide)</code>.	</summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}

		#endregion
	}
	#endregion
}
