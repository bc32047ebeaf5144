using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Data;
using ZenreTix.Tables;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Represents a collection of ExtAppHeadingLinkRow objects.
/// </summary>
[ExcludeFromCodeCoverage]
public class ExtAppHeadingLinkRows : TableRowsBase
{
	/// <summary>
	/// Abstract base class for all indexes.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class ExtAppHeadingLinkRowsIdx : ExtAppHeadingLinkRow.ExtAppHeadingLinkRowIdxBase
	{
		/// <summary>
		/// Constructor for ExtAppHeadingLinkRowsIdx
		/// </summary>
		protected ExtAppHeadingLinkRowsIdx()
			: base()
		{
		}
	}

	/// <summary>
	/// Gets/Sets values in the ExtAppId index.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxExtAppId : ExtAppHeadingLinkRows.ExtAppHeadingLinkRowsIdx
	{
		private int	_extAppId;

		/// <summary>
		/// ZenreTix object constructor for ExtAppHeadingLinkRows.IdxExtAppId.
		/// </summary>
		/// <param name="extAppId"></param>
		public IdxExtAppId(int extAppId)
		: base()
		{
			_extAppId = extAppId;
		}

		/// <summary>
		/// Gets or sets the ExtAppId.
		/// </summary>
		public int ExtAppId { get { return _extAppId; } set { _extAppId = value; OnIndexChanged(); } }

		///<inheritdoc/>
		public override void UpdateRow(TableRowBase baseRow)
		{((ExtAppHeadingLinkRow)baseRow).ExtAppId = this._extAppId;}

		///<inheritdoc/>
		protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		{get{return TableInfo.ExtAppId.Equal(S.Parameter(this._extAppId));}}
	}

	/// <summary>
	/// Gets/Sets values in the HeadingId index.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxHeadingId : ExtAppHeadingLinkRows.ExtAppHeadingLinkRowsIdx
	{
		private int	_headingId;

		/// <summary>
		/// ZenreTix object constructor for ExtAppHeadingLinkRows.IdxHeadingId.
		/// </summary>
		/// <param name="headingId"></param>
		public IdxHeadingId(int headingId)
		: base()
		{
			_headingId = headingId;
		}

		/// <summary>
		/// Gets or sets the HeadingId.
		/// </summary>
		public int HeadingId { get { return _headingId; } set { _headingId = value; OnIndexChanged(); } }

		///<inheritdoc/>
		public override void UpdateRow(TableRowBase baseRow)
		{((ExtAppHeadingLinkRow)baseRow).HeadingId = this._headingId;}

		///<inheritdoc/>
		protected override ZenreTix.Data.SQL.Restriction InnerRestriction
		{get{return TableInfo.HeadingId.Equal(S.Parameter(this._headingId));}}
	}

	/// <summary>
	/// A custom SQL search.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : ExtAppHeadingLinkRows.ExtAppHeadingLinkRowsIdx
	{
		private Restriction		_restriction;
		private OrderBy			_orderBy;

		/// <summary>
		/// ZenreTix object constructor without parameter.
		/// </summary>
		public CustomSearch()
		: base()
		{
			// The OrderBy is created once and exposed without a setter. Callers add ordering to
			// this instance instead of replacing it.
			_orderBy				= PrivateSelect.CreateOrderBy();
		}

		/// <inheritdoc />
		public override void UpdateRow(TableRowBase row)
		{
		}

		///<inheritdoc/>
		protected override Restriction InnerRestriction
		{get{return _restriction;}}

		///<inheritdoc/>
		protected override OrderBy InnerOrderBy
		{get{return _orderBy;}}

		/// <summary>
		/// Gets / sets the Restriction object to apply to select when light filtered tables are supported.
		/// </summary>
		public Restriction Restriction
		{
			get{return _restriction;}
			set{_restriction=value;}
		}

		/// <summary>
		/// Gets the OrderBy object to apply to select.
		/// </summary>
		/// <remarks>
		/// Use the OrderBy object to build a custom order by clause to the select statement used by the object.
		/// The OrderBy test uses columns by alias so only columns named in the select statement should be used.
		/// </remarks>
		public OrderBy OrderBy { get { return this._orderBy; } }

		/// <summary>
		/// Helper method for adding to Restriction and handling null as starting value.
		/// </summary>
		/// <param name="rightHandSide">Right hand side of And expression.</param>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// When no restriction exists yet, the first right-hand side becomes the whole
			// restriction instead of being combined with null. Until something is added,
			// InnerRestriction returns null.
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.And(rightHandSide);
		}

		/// <summary>
		/// Helper method for adding to Restriction and handling null as starting value.
		/// </summary>
		/// <param name="rightHandSide">Right hand side of Or expression.</param>
		public void RestrictionOr(Restriction rightHandSide)
		{
			// This applies the same null-start rule as RestrictionAnd. Mixing calls combines left
			// to right, so And(a), Or(b), And(c) gives ((a AND b) OR c)... in call order: ((a) OR
			// b) AND c.
			if (_restriction == null)
				_restriction = rightHandSide;
			else
				_restriction = _restriction.Or(rightHandSide);
		}
	}

	/// <summary>
	/// ZenreTix constructor using an index as a template.
	/// Fills the object with all rows that match the index.
	/// </summary>
	/// <param name="idx">Index to use as template.</param>
	internal ExtAppHeadingLinkRows(ExtAppHeadingLinkRow.ExtAppHeadingLinkRowIdxBase idx)
		: base(idx)
	{
	}

	/// <summary>
	/// Apply whatToDo on all rows in this collection.
	/// </summary>
	/// <param name="whatToDo">Delegate reference that will be applied to all rows in this collection.</param>
	public void ForEach(Action<ExtAppHeadingLinkRow> whatToDo)
	{
		foreach (ExtAppHeadingLinkRow row in _innerList)
			whatToDo(row);
	}

	/// <summary>
	/// Find in this collection a row where condition is true.
	/// </summary>
	/// <param name="condition">Delegate reference checking row for true or false.</param>
	/// <returns>A row when delegate returns true, null if it never does.</returns>
	public ExtAppHeadingLinkRow Find(Predicate<ExtAppHeadingLinkRow> condition)
	{
		foreach (ExtAppHeadingLinkRow row in _innerList)
			if (condition(row))
				return row;
		// Null is returned when nothing matches, including when the collection is empty.
		return null;
	}

	/// <summary>
	/// Find in this collection all rows where condition is true and add them to a new collection.
	/// </summary>
	/// <param name="condition">Delegate reference checking row for true or false.</param>
	/// <returns>A collection with all matching rows.</returns>
	public ExtAppHeadingLinkRows FindAll(Predicate<ExtAppHeadingLinkRow> condition)
	{
		// The result is a new collection without an index template, so rows added through it get
		// no key stamped. The matched rows are shared with this collection, not copied.
		ExtAppHeadingLinkRows rows = CreateNew();
		foreach (ExtAppHeadingLinkRow row in _innerList)
			if (condition(row))
				rows.Add(row);
		return rows;
	}

	/// <summary>
	/// ZenreTix method to create new empty collection.
	/// </summary>
	/// <returns>An empty collection.</returns>
	public static new ExtAppHeadingLinkRows CreateNew()
	{
		return (ExtAppHeadingLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(ExtAppHeadingLinkRows));
	}

	/// <summary>
	/// Fills the collection from a custom SQL search.
	/// </summary>
	/// <param name="query">The provider of the SQL and defenition of result collection.</param>
	/// <param name="cancellationToken">Optional cancellation token.</param>
	/// <returns>A collection containing object instances matching the constraints in the query.</returns>
	public static async Task<ExtAppHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToExtAppHeadingLinkRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Fills the collection from IdxExtAppId.
	/// </summary>
	/// <param name="extAppId">ExtAppId of the object.</param>
	/// <param name="cancellationToken">Optional cancellation token.</param>
	/// <returns>A collection containing object instances matching the index.</returns>
	public static async Task<ExtAppHeadingLinkRows> GetFromIdxExtAppIdAsync(
		int extAppId,
		CancellationToken cancellationToken = default)
	{
		var idx = new IdxExtAppId(extAppId);
		return await idx.ToExtAppHeadingLinkRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Fills the collection from IdxHeadingId.
	/// </summary>
	/// <param name="headingId">HeadingId of the object.</param>
	/// <param name="cancellationToken">Optional cancellation token.</param>
	/// <returns>A collection containing object instances matching the index.</returns>
	public static async Task<ExtAppHeadingLinkRows> GetFromIdxHeadingIdAsync(
		int headingId,
		CancellationToken cancellationToken = default)
	{
		var idx = new IdxHeadingId(headingId);
		return await idx.ToExtAppHeadingLinkRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Fills the collection using a given data reader.
	/// </summary>
	/// <param name="reader">The reader to fetch values from.</param>
	/// <param name="tableInfo">TableInfo for the current object.</param>
	/// <param name="cancellationToken">Optional cancellation token.</param>
	/// <returns>A collection containing object instances from the data reader.</returns>
	public static async Task<ExtAppHeadingLinkRows> GetFromReaderAsync(
		SoDataReader reader,
		ExtAppHeadingLinkTableInfo tableInfo,
		CancellationToken cancellationToken = default)
	{
		ExtAppHeadingLinkRows result = CreateNew();
		// Rows are read until the reader is exhausted, and the reader is not closed here. If the
		// reader has no rows, the result is an empty collection.
		while (await reader.ReadAsync(cancellationToken))
		{
			result.Add(ExtAppHeadingLinkRow.GetFromReader(reader, tableInfo));
		}

		return result;
	}

	/// <summary>
	/// ZenreTix[] operator for direct list access.
	/// </summary>
	/// <param name="index">Index of the object in the collection.</param>
	/// <returns>A collection object.</returns>
	public new ExtAppHeadingLinkRow this[int index]{get{ return (ExtAppHeadingLinkRow)_innerList[index]; }}

	/// <summary>
	/// ZenreTix method to add a row to the collection.
	/// </summary>
	/// <param name="row">The row to add to the collection.</param>
	/// <returns>The position in the collection where the row was added.</returns>
	public new int Add( ExtAppHeadingLinkRow row )
	{
		return base.Add(row);
	}

	/// <summary>
	/// ZenreTix method to add a row to the collection.
	/// </summary>
	/// <param name="rows">The collection to add the row to.</param>
	/// <returns>The updated collection.</returns>
	public ExtAppHeadingLinkRows AddRange(IEnumerable<ExtAppHeadingLinkRow> rows)
	{
		foreach (ExtAppHeadingLinkRow row in rows)
			base.Add(row);
		return this;
	}

	/// <summary>
	/// ZenreTix method to create a new row of the type ExtAppHeadingLinkRow, and add it to the collection.
	/// </summary>
	/// <returns>The newly created row.</returns>
	public new ExtAppHeadingLinkRow AddNew()
	{
		// The row is created through CreateChild so that it picks up this collection's index key
		// before it is added.
		ExtAppHeadingLinkRow row = (ExtAppHeadingLinkRow)CreateChild();
		base.Add(row);
		return row;
	}

	/// <summary>
	/// Removes the given row from the collection.
	/// </summary>
	/// <param name="row">The row to remove.</param>
	public new void Remove(ExtAppHeadingLinkRow row)
	{
		base.Remove(row);
	}

	/// <summary>
	/// ZenreTix object internal use.
	/// </summary>
	/// <returns>A newly instantiated object.</returns>
	protected override TableRowBase CreateChild()
	{
		ExtAppHeadingLinkRow row = (ExtAppHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ExtAppHeadingLinkRow));
		// A collection filled from an index stamps that index's key onto each new row. For
		// example, with IdxExtAppId(7), AddNew yields a row whose ExtAppId is already 7. The row's
		// sentries are taken off before the index key is written and put back afterwards, so
		// setting the key is not checked by them.
		if (this._idx != null)
		{
			SentryCollection sentries = RemoveSentriesFrom(row);
			this._idx.UpdateRow(row);
			row.Sentries.Add(sentries);
		}
		return row;
	}

	/// <summary>
	/// Returns the content in an array. The operation is faster than standard ArrayList.ToArray because type is known at compile time.
	/// </summary>
	/// <returns>An array.</returns>
	public new ExtAppHeadingLinkRow[] ToArray()
	{
		// The cast is valid only while every element is an ExtAppHeadingLinkRow. Adding through
		// the typed methods keeps it that way.
		return (ExtAppHeadingLinkRow[])_innerList.ToArray(typeof(ExtAppHeadingLinkRow));
	}

	/// <inheritdoc />
	public override string ToString()
	{
		StringBuilder sb = new StringBuilder();
		sb.AppendFormat("{0} :", Count);
		// At most five rows are listed after the count, and "..." marks any further rows. For
		// example, with 8 rows the output shows "8 :", five rows, then "...".
		for (int i = 0; i < Math.Min(5,Count); i++)
			sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
		if (Count > 5)
			sb.AppendFormat("{0}...", Environment.NewLine);
		return sb.ToString();
	}
}
