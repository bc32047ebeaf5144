using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalize;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Collection class representing zero or more <see cref="PersIntRow"/>.
/// </summary>
[ExcludeFromCodeCoverage]
public class PersIntRows : TableRowsBase
{
	/// <summary>
	/// The index passed here is kept by the base class and later applied to every row made by
	/// AddNew, tying new rows to this collection's criteria.
	/// </summary>
	internal PersIntRows(PersIntRow.PersIntRowIdxBase idx) : base(idx) {}

	/// <summary>
	/// Performs the specified action on each element of the list.
	/// </summary>
	/// <param name="whatToDo">The action to do with each element.</param>
	public void ForEach(Action<PersIntRow> whatToDo)
	{
		foreach (PersIntRow row in _innerList)
			whatToDo(row);
	}

	/// <summary>
	/// Returns the first object that suffices the condition function
	/// </summary>
	/// <param name="condition">The condition to search with</param>
	/// <returns>The first element or null</returns>
	public PersIntRow Find(Predicate<PersIntRow> condition)
	{
		foreach (PersIntRow row in _innerList)
			if (condition(row))
				return row;
		return null;
	}

	/// <summary>
	/// Performs a search of all elements in the collection.
	/// </summary>
	/// <param name="condition">Search parameter</param>
	/// <returns>The PersIntRows with the relevant records, or null</returns>
	public PersIntRows FindAll(Predicate<PersIntRow> condition)
	{
		// An empty collection is returned when nothing matches, so callers get an empty result
		// rather than null.
		var result = CreateNew();
		foreach (PersIntRow row in _innerList)
			if (condition(row))
				result.Add(row);
		return result;
	}

	/// <summary>
	/// Create a new PersIntRows instance.
	/// </summary>
	/// <returns>The new instance</returns>
	public static PersIntRows CreateNew()
	{
		// Creation goes through ClassFactory, so a registered subtype may be returned instead of
		// PersIntRows itself.
		return (PersIntRows)ClassFactory.Create(typeof(PersIntRows));
	}

	/// <summary>
	/// Returns all search results in a single canned collection. 
	/// </summary>
	/// <param name="query">The query which defines the search.</param>
	/// <param name="cancellationToken">CancellationToken to cancel the task</param>
	/// <returns>A task that represents the search, a PersIntRows object.</returns>
	public static async Task<PersIntRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToPersIntRowsAsync(cancellationToken);
	}

    /// <summary>
    /// Creates a new instance of PersIntRows from an Reader.
    /// </summary>
    /// <returns>PersIntRows</returns>
	public static async Task<PersIntRows> GetFromReaderAsync(SoDataReader reader, PersIntTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		PersIntRows result = CreateNew();
		// Reads until the reader is exhausted; each row is built from the reader's current
		// position, so the order of rows follows the query result.
		while (await reader.ReadAsync(cancellationToken))
			result.Add(PersIntRow.GetFromReader(reader, tableInfo));

		return result;
	}

	/// <summary>
	/// Gets the element at the specified index.
	/// </summary>
	/// <param name="index">The zero-based index of the element.</param>
	/// <returns>The element at the specified index.</returns>
	public PersIntRow this[int index]
	{
		get { return (PersIntRow) _innerList[index]; }
	}

	/// <summary>
	/// Appends an object at the end of the collection.
	/// </summary>
	/// <param name="row">Object to add</param>
	/// <returns>The position where the object is stored</returns>
	public int Add(PersIntRow row)
	{
		return base.Add(row);
	}

	/// <summary>
	/// Add a range to the collection
	/// </summary>
	/// <param name="rows">Range to add</param>
	/// <returns>Return the added range</returns>
	public PersIntRows AddRange(IEnumerable<PersIntRow> rows)
	{
		foreach (PersIntRow row in rows)
			base.Add(row);
		return this;
	}

	/// <summary>
	/// Appends a new, empty object at the end of the collection.
	/// </summary>
	/// <returns>The new object</returns>
	public PersIntRow AddNew()
	{
		// CreateChild is used instead of constructing a row directly, so the new row receives the
		// bound index's values before it is added.
		var row = (PersIntRow)CreateChild();
		base.Add(row);
		return row;
	}


	/// <summary>
	/// Removes the first occurrence of a specific object from the collection.
	/// </summary>
	/// <param name="row">Object to remove</param>
	public void Remove(PersIntRow row)
	{
		base.Remove(row);
	}

	/// <summary>
	/// Creates a new PersIntRow child.
	/// </summary>
	/// <returns>The new child</returns>
	protected override TableRowBase CreateChild()
	{
		// With no bound index the row is returned just as the factory built it.
		PersIntRow row = (PersIntRow) ClassFactory.Create(typeof(PersIntRow));
		if (_idx != null)
		{
			// if this "table" is bound by context, remove context from being overridden
			SentryCollection context = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(context);
		}
		return row;
	}

	/// <summary>
	/// Returns all the members of the collection as a strongly typed array.
	/// </summary>
	/// <returns>The native content of this collection as a strongly typed array.</returns>
	public PersIntRow[] ToArray()
	{
		// The typed overload of ToArray is required; the untyped one returns object[], which
		// cannot be cast to PersIntRow[].
		return (PersIntRow[]) _innerList.ToArray(typeof (PersIntRow));
	}

	/// <summary>
	/// Output a string representation of up to the first 5 rows in this collection.
	/// </summary>
	/// <returns>
	/// A string that represents the current object.
	/// </returns>
	public override string ToString()
	{
		var txt = new System.Text.StringBuilder();
		txt.AppendFormat("{0} :", Count);
		// At most five rows are listed; an empty collection prints only "0 :".
		for (var i = 0; i < Math.Min(5, Count); i++)
			txt.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
		// The trailing ellipsis shows that rows past the fifth were left out.
		if (Count > 5)
			txt.AppendFormat("{0}...", Environment.NewLine);

		return txt.ToString();
	}


	/// <summary>
	/// Abstract class representing the criteria for a <see cref="ZenreTix.CRM.Rows.PersIntRows"/> search.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class PersIntRowsIdx : PersIntRow.PersIntRowIdxBase
	{
        /// <summary>
        /// Constructor for this "abstract" class(all constructors are "protected"). 
        /// </summary>
        protected PersIntRowsIdx() {}
	}


	/// <summary>
	/// Class representing the criteria for a named <see cref="ZenreTix.CRM.Rows.PersIntRows"/> search.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : PersIntRows.PersIntRowsIdx
	{
        /// <summary>
        /// Constructor for instantiating CustomSearch classes
        /// </summary>
        /// <returns>A instance of the CustomSearch class</returns>
		public CustomSearch()
		{
			// The order-by exists from construction, so OrderBy is never null and callers add
			// terms to it rather than assigning a new one.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// Null means no WHERE restriction, so the search returns every row.
		/// </summary>
		private Restriction _restriction;
        /// <summary>
        /// Update rows using this index
        /// </summary>
        /// <param name="row">Row to update</param>
		public override void UpdateRow(TableRowBase row)
		{
		}

		private OrderBy _orderBy;

        /// <summary>
        /// Inner class for restrictions
        /// </summary>
		protected override Restriction InnerRestriction
		{
			get
			{
				return _restriction;
			}
		}

        /// <summary>
        /// Inner class for order by
        /// </summary>
		protected override OrderBy InnerOrderBy
		{
			get
			{
				return _orderBy;
			}
		}

        /// <summary>
        /// The restriction to search on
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

        /// <summary>
        /// The order by to use for search
        /// </summary>
		public OrderBy OrderBy
		{
			get
			{
				return _orderBy;
			}
		}

        /// <summary>
        /// Add a restriction to our WHERE clause
        /// </summary>
        /// <param name="rightHandSide">Restriction clause to be added</param>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first restriction becomes the whole clause, because there is nothing yet to
			// combine it with.
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}

			_restriction = _restriction.And(rightHandSide);
		}

        /// <summary>
        /// Add a restriction to our WHERE clause
        /// </summary>
        /// <param name="rightHandSide">Restriction clause to be added</param>
		public void RestrictionOr(Restriction rightHandSide)
		{
			// Each call wraps the existing clause, so mixing RestrictionAnd and RestrictionOr
			// groups them from left to right in call order.
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}

			_restriction = _restriction.Or(rightHandSide);
		}
	}

}
