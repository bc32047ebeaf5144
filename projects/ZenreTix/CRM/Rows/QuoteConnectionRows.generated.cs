namespace ZenreTix.CRM.Rows;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Text;
using System.Linq.Expressions;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Dates;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Search;
using ZenreTix.CRM.Security;
using ZenreTix.Text;

/// <summary>
/// Strongly-typed class for working with multiple <see cref="QuoteConnectionRow"/> instances.
/// </summary>
[ExcludeFromCodeCoverage]
public class QuoteConnectionRows : TableRowsBase
{
	/// <summary>
	/// CreateChild uses the index passed here to fill every new row this collection creates.
	/// </summary>
	internal QuoteConnectionRows(QuoteConnectionRow.QuoteConnectionRowIdxBase idx) : base(idx) { }

	/// <summary>
	/// Loops over all <see cref="QuoteConnectionRow"/> instances in this instance, calling <paramref name="whatToDo"/> for each.
	/// </summary>
	/// <param name="whatToDo">The action to invoke for each instance.</param>
	public void ForEach(Action<QuoteConnectionRow> whatToDo)
	{
		foreach (QuoteConnectionRow quoteconnectionrow in _innerList)
		{
			whatToDo(quoteconnectionrow);
		}
	}

	/// <summary>
	/// Finds the first <see cref="QuoteConnectionRow"/> instance in this instance matching <paramref name="condition"/>.
	/// </summary>
	/// <param name="condition">The condition to use for matching.</param>
	/// <remarks>Example: <c>InstanceOfQuoteConnectionRows.Find(r => r.Begindate < new DateTime(1999,1,1));</c></remarks>
	/// <returns>The first matching instance, otherwise null.</returns>
	public QuoteConnectionRow? Find(Predicate<QuoteConnectionRow> condition)
	{
		foreach (QuoteConnectionRow quoteconnectionrow in _innerList)
		{
			if(condition(quoteconnectionrow)) {
				// Rows are tested in list order, so the earliest match wins. An empty collection
				// or no match gives null.
				return quoteconnectionrow;
			}
		}

		return null;
	}

	/// <summary>
	/// Finds all <see cref="QuoteConnectionRow"/> instances in this instance matching <paramref name="condition"/>.
	/// </summary>
	/// <param name="condition">The condition to use for matching.</param>
	/// <remarks>Example: <c>InstanceOfQuoteConnectionRows.FindAll(r => r.Begindate < new DateTime(1999,1,1));</c></remarks>
	/// <returns>A new instance of <see cref="QuoteConnectionRows"/> with the matching instances.</returns>
	public QuoteConnectionRows FindAll(Predicate<QuoteConnectionRow> condition)
	{
		QuoteConnectionRows instances = CreateNew();

		foreach (QuoteConnectionRow quoteconnectionrow in _innerList)
		{
			if(condition (quoteconnectionrow)) {
				// The same row objects are passed to the new collection.
				instances.Add(quoteconnectionrow);
			}
		}

		return instances;
	}

	#region Create methods
	/// <summary>
	/// Creates a <see cref="QuoteConnectionRows"/> without using a constructor. Used by the framework, but also by developers sometimes.
	/// </summary>
	public static QuoteConnectionRows CreateNew()
	{
		return (QuoteConnectionRows)ClassFactory.Create(typeof(QuoteConnectionRows));
	}

	/// <summary>
	/// Creates a new instance of <see cref="QuoteConnectionRows"/> and fills it from a custom search.
	/// </summary>
	/// <param name="query">The input query with optional sort specifications.</param>
	/// <returns>A new instance of <see cref="QuoteConnectionRows"/> with the matching rows, with sorting applied.</returns>
	public static async Task<QuoteConnectionRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToQuoteConnectionRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Creates a new instance of <see cref="QuoteConnectionRows"/> and fills it from a <see cref="SoDataReader"/> by calling <see cref="QuoteConnectionRow.GetFromReader"/> for each row.
	/// </summary>
	/// <param name="reader">The open reader to fetch the data from.</param>
	/// <param name="tableInfo">An optional instance to indicate that specific columns were fetched. If provided, the <paramref name="reader"/> must contain all fields specified in the <paramref name="tableInfo"/>.</param>
	/// <returns>A new instance of <see cref="QuoteConnectionRows"/> with the rows from the open reader.</returns>
	/// <remarks>This method does not close the reader.</remarks>
	public static async Task<QuoteConnectionRows> GetFromReaderAsync(SoDataReader reader, QuoteConnectionTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		QuoteConnectionRows rows = CreateNew();

		// Reads until the reader has no more rows. The reader stays open for the caller.
		while (await reader.ReadAsync(cancellationToken))
		{
			rows.Add(QuoteConnectionRow.GetFromReader(reader, tableInfo));
		}

		return rows;
	}

	/// <summary>
	/// The instance of <see cref="QuoteConnectionRow"/> at the specified <paramref name="index"/>.
	/// </summary>
	public QuoteConnectionRow this[int index]
	{
		get
		{
			return (QuoteConnectionRow)_innerList[index];
		}
	}
	#endregion

	#region Inherited - Children caching
	/// <summary>
	/// Adds a new <see cref="QuoteConnectionRow"/> instance to the end of this instance.
	/// </summary>
	/// <param name="row">The instance to add.</param>
	/// <returns>The index of the added instance.</returns>
	public int Add(QuoteConnectionRow row)
	{
		return base.Add(row);
	}

	/// <summary>
	/// Adds a range of rows to this instance.
	/// </summary>
	/// <param name="rows">The rows to insert in this instance.</param>
	/// <returns>This instance.</returns>
	public QuoteConnectionRows AddRange(IEnumerable<QuoteConnectionRow> rows)
	{
		foreach (var row in rows)
		{
			base.Add(row);
		}

		// Returns this collection so calls can be chained.
		return this;
	}

	/// <summary>
	/// Convenience method for creating a new row and immediately adds it to the end of this instance.
	/// </summary>
	/// <returns>The new row</returns>
	/// <remarks>Saves you the step of creating a row and inserting it into a collection. The row is created, added and returned.</remarks>
	public QuoteConnectionRow AddNew()
	{
		// The row is created through CreateChild, so when this collection has an index the new row
		// is filled by it before it is added.
		var row = (QuoteConnectionRow)CreateChild();
		base.Add(row);
		return row;
	}

	/// <summary>
	/// Removes a <see cref="QuoteConnectionRow"/> instance from this instance.
	/// </summary>
	/// <param name="row">The instance to remove.</param>
	public void Remove(QuoteConnectionRow row)
	{
		base.Remove(row);
	}

	/// <summary>
	/// Create a new <see cref="QuoteConnectionRow"/> row without using a constructor.
	/// </summary>
	/// <remarks>If the collection has an associated Idx instance, it does a UpdateRow() on the new row.</remarks>
	protected override TableRowBase CreateChild()
	{
		QuoteConnectionRow row = (QuoteConnectionRow)ClassFactory.Create(typeof(QuoteConnectionRow));

		// Without an index the row is returned exactly as ClassFactory created it.
		if (_idx != null)
		{
			// The row's sentries are detached while the index fills it and attached again
			// afterwards. Keep this order so UpdateRow runs with no sentries on the row.
			SentryCollection sentries = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(sentries);
		}

		return row;
	}

	/// <summary>
	/// Gets a strongly-typed array of the <see cref="QuoteConnectionRow"/> instances in this instance.
	/// </summary>
	public QuoteConnectionRow[] ToArray()
	{
		return (QuoteConnectionRow[])_innerList.ToArray(typeof(QuoteConnectionRow));
	}

	/// <summary>
	/// A view of the rows in this instance.
	/// </summary>
	public override string ToString()
	{
		StringBuilder value = new StringBuilder();

		value.AppendFormat("{0} :", Count);
		// At most five rows are listed. Example: with Count 8 the text is "8 :", then five row
		// lines, then "..." on its own line.
		for (int index = 0; index < Math.Min(5, Count); index++)
		{
			value.AppendFormat("{0}{1}", System.Environment.NewLine, this[index].ToString());
		}

		if (Count > 5)
		{
			value.AppendFormat("{0}...", Environment.NewLine);
		}

		return value.ToString();
	}
	#endregion

	#region QuoteConnectionRows indexes
	/// <summary>
	/// Base class for indexes that retrieves <see cref="QuoteConnectionRows"/> instances. Not meant to be subclassed directly.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class QuoteConnectionRowsIdx : QuoteConnectionRow.QuoteConnectionRowIdxBase
	{
		// This class is here for the class hierarchy.
	}
	#endregion
	#region Custom Search
	/// <summary>
	/// Custom (a.k.a free user) strongly typed search. Use the 'Restriction' property
	/// to set however complicated restrictions you want.
	/// </summary>
	/// <remarks>
	/// Use it like this:
	/// <code>
	/// QuoteConnectionRows.CustomSearch query = new QuoteConnectionRows.CustomSearch();
	/// query.Restriction = QuoteConnectionTable._Name_.EqualTo("Sample Name");
	/// foreach(QuoteConnectionRow QuoteConnectionRow in await QuoteConnectionRows.GetFromCustomSearchAsync(query)) {
	///   //do something
	/// }
	/// </code>
	/// </remarks>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : QuoteConnectionRowsIdx
	{
		#region Private members
		private ZenreTix.Data.SQL.Restriction _restriction;
		private OrderBy _orderBy;
		#endregion Private members
	
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="CustomSearch"/> instance.
		/// </summary>
		public CustomSearch() : base()
		{
			// The OrderBy is created here and never replaced, so the OrderBy property is never
			// null and sort specifications are added to it in place.
			_orderBy = PrivateSelect.CreateOrderBy();
		}
		#endregion
		#region Inherited methods
		/// <inheritdoc />
		public override void UpdateRow(TableRowBase row)
		{
			// Doesn't do anything; each loaded row is independent of this Idx.
		}
		#endregion
		#region Inherited properties
		/// <inheritdoc />
		protected override Restriction InnerRestriction
		{
			get
			{
				// Null until Restriction is set or RestrictionAnd or RestrictionOr is called.
				return _restriction;
			}
		}
		/// <inheritdoc cref="QuoteConnectionRow.QuoteConnectionRowIdxBase.InnerOrderBy" />
		protected override OrderBy InnerOrderBy
		{
			get
			{
				return _orderBy;
			}
		}
		#endregion
	
		#region Public properties
		/// <summary>
		/// Gets or sets the Restriction to use in the search.
		/// </summary>
		public ZenreTix.Data.SQL.Restriction Restriction {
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
		/// Gets the ORDER BY part of the search. Add sort specifications to this via
		/// OrderBy.Add(qco.<em>Column</em>, SearchOrder.Ascending).
		/// </summary>
		/// <remarks>
		/// Default is no ordering.
		/// </remarks>
		public OrderBy OrderBy {
			get
			{
				return _orderBy;
			}
		}
		#endregion Public properties

		#region Public methods
		/// <summary>
		/// Adds a restriction to the 'Restriction' member by using the And operator on 'Restriction' and
		/// the parameter you pass in. The parameter is typically more complex, such as an Or or a function.
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// A null restriction means none has been set yet, so the first clause becomes the
			// whole restriction instead of being combined with anything.
			if (_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				// Clauses nest in call order. RestrictionAnd(b) then RestrictionOr(c) on a
				// restriction a gives a.And(b).Or(c), so a and b are grouped before c is combined.
				_restriction = _restriction.And(rightHandSide);
			}
		}

		/// <summary>
		/// Adds a restriction to the 'Restriction' member by using the Or operator on 'Restriction' and
		/// the parameter you pass in. The parameter is typically more complex, such as an And or a function.
		/// </summary>
		public void RestrictionOr(Restriction rightHandSide)
		{
			// As in RestrictionAnd, the first clause replaces a null restriction.
			if (_restriction == null)
			{
				_restriction = rightHandSide;
			}
			else
			{
				_restriction = _restriction.Or(rightHandSide);
			}
		}
		#endregion Public methods
	}
	#endregion
}
