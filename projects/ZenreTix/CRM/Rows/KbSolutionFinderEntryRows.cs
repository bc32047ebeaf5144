using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data;
using ZenreTix.Factory;
using System.Collections;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Rows class for table KbSolutionFinderEntry
/// </summary>
[ExcludeFromCodeCoverage]
public class KbSolutionFinderEntryRows : TableRowsBase
{
	/// <summary>
	/// Base class that acts as the index into the KbSolutionFinderEntryRows. Use one of the
	/// derived classes as argument.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public abstract class KbSolutionFinderEntryRowsIdx : KbSolutionFinderEntryRow.KbSolutionFinderEntryRowIdxBase
	{
	}

	/// <summary>
	/// This index maps to the <c>SolutionFinder</c> column in the KbSolutionFinderEntry table.
	/// <para>
	/// Use this index as argument to <c>KbSolutionFinderEntryRows.Load</c> and <c>KbSolutionFinderEntryRows.LoadAsync</c> to load the <see cref="KbSolutionFinderEntryRows"/> object.
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxSolutionFinder : KbSolutionFinderEntryRowsIdx
	{
		/// <summary>
		/// Changing this value through the SolutionFinder setter raises OnIndexChanged. The
		/// constructor assigns the field directly and does not raise it.
		/// </summary>
		private int _solutionFinder;

		/// <summary>
		/// Create a new IdxSolutionFinder instance.
		/// </summary>
		/// <param name="solutionFinder"><c>SolutionFinder</c> to use to load a KbSolutionFinderEntryRows object.</param>
		public IdxSolutionFinder(int solutionFinder)
		{
			_solutionFinder = solutionFinder;
		}

		/// <summary>
		/// The value of <c>SolutionFinder</c> to use to load a KbSolutionFinderEntryRows object.
		/// </summary>
		public int SolutionFinder
		{
			get => _solutionFinder;
			set
			{
				// The field is set before OnIndexChanged so that handlers see the new value.
				_solutionFinder = value;
				OnIndexChanged();
			}
		}

		/// <summary>
		/// Update KbSolutionFinderEntryRow to use the current <c>SolutionFinder</c> value.
		/// </summary>
		/// <param name="baseRow">KbSolutionFinderEntryRow to update.</param>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((KbSolutionFinderEntryRow)baseRow).SolutionFinder = _solutionFinder;
		}

		/// <summary>
		/// Use this to check the current value of <c>SolutionFinder</c>.
		/// </summary>
		protected override Restriction InnerRestriction => TableInfo.SolutionFinder.Equal(S.Parameter(_solutionFinder));
	}

	/// <summary>
	/// This index maps to the <c>KbEntry</c> column in the KbSolutionFinderEntry table.
	/// <para>
	/// Use this index as argument to <c>KbSolutionFinderEntryRows.Load</c> and <c>KbSolutionFinderEntryRows.LoadAsync</c> to load the <see cref="KbSolutionFinderEntryRows"/> object.
	/// </para>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class IdxKbEntry : KbSolutionFinderEntryRowsIdx
	{
		/// <summary>
		/// Changing this value through the KbEntry setter raises OnIndexChanged. The constructor
		/// assigns the field directly and does not raise it.
		/// </summary>
		private int _kbEntry;

		/// <summary>
		/// Create a new IdxKbEntry instance.
		/// </summary>
		/// <param name="kbEntry"><c>KbEntry</c> to use to load a KbSolutionFinderEntryRows object.</param>
		public IdxKbEntry(int kbEntry)
		{
			_kbEntry = kbEntry;
		}

		/// <summary>
		/// The value of <c>KbEntry</c> to use to load a KbSolutionFinderEntryRows object.
		/// </summary>
		public int KbEntry
		{
			get => _kbEntry;
			set
			{
				// The field is set before OnIndexChanged so that handlers see the new value.
				_kbEntry = value;
				OnIndexChanged();
			}
		}

		/// <summary>
		/// Update KbSolutionFinderEntryRow to use the current <c>KbEntry</c> value.
		/// </summary>
		/// <param name="baseRow">KbSolutionFinderEntryRow to update.</param>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((KbSolutionFinderEntryRow)baseRow).KbEntry = _kbEntry;
		}

		/// <summary>
		/// Use this to check the current value of <c>KbEntry</c>.
		/// </summary>
		protected override Restriction InnerRestriction => TableInfo.KbEntry.Equal(S.Parameter(_kbEntry));
	}

	/// <summary>
	/// Use this class to build a custom search for KbSolutionFinderEntry. Add restrictions and/or orderby clauses
	/// to the object then send it to <c>KbSolutionFinderEntryRows.Load</c> and <c>KbSolutionFinderEntryRows.LoadAsync</c> to load the object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : KbSolutionFinderEntryRowsIdx
	{
		/// <summary>
		/// Stays null until Restriction, RestrictionAnd or RestrictionOr sets it, and
		/// InnerRestriction then returns null.
		/// </summary>
		private Restriction? _restriction;
		private readonly OrderBy _orderBy;

		/// <summary>
		/// Create a new CustomSearch instance.
		/// </summary>
		public CustomSearch()
		{
			// The OrderBy is created once, through the select, and is never replaced. Callers add
			// fields to this same instance through the OrderBy property.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// Does nothing.
		/// </summary>
		/// <param name="row">KbSolutionFinderEntryRow to update.</param>
		public override void UpdateRow(TableRowBase row)
		{
		}

		/// <summary>
		/// Returns the current restriction.
		/// </summary>
		protected override Restriction? InnerRestriction => _restriction;

		/// <summary>
		/// Returns the current order by clause.
		/// </summary>
		protected override OrderBy InnerOrderBy => _orderBy;

		/// <summary>
		/// The restriction associated with <c>Select</c>. Needs to be given a value before
		/// <c>Select</c> is used. The purpose of <c>Select</c> is to return a list of rows
		/// that match the restriction.
		/// </summary>
		public Restriction? Restriction
		{
			get => _restriction;
			set => _restriction = value;
		}

		/// <summary>
		/// The order by associated with <c>Select</c>. Can be set directly or built using <c>OrderBy</c> methods.
		/// <example>
		/// To create an ordering based on <c>KbSolutionFinderEntryId</c>, use this example:
		/// <code>
		///		var customSearch = new KbSolutionFinderEntryRows.CustomSearch();
		///		// Always instantiate OrderBy through custom search, never on its own.
		///		customSearch.OrderBy.Fields(TableInfo.KbSolutionFinderEntryId);
		/// </code>
		/// </example>
		/// </summary>
		public OrderBy OrderBy => _orderBy;

		/// <summary>
		/// Extend <c>Restriction</c> with the parameter <c>rightHandSide</c>.
		/// The logical operation used is AND.
		/// </summary>
		/// <param name="rightHandSide">Restriction to add to the current restriction.</param>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			// The first restriction added becomes the whole restriction. There is nothing yet to
			// combine it with.
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}
			// Each call wraps the existing expression, so mixed And/Or calls combine strictly in
			// call order. For example, A, then And B, then Or C gives (A AND B) OR C.
			_restriction = _restriction.And(rightHandSide);
		}

		/// <summary>
		/// Extend <c>Restriction</c> with the parameter <c>rightHandSide</c>.
		/// The logical operation used is OR.
		/// </summary>
		/// <param name="rightHandSide">Restriction to add to the current restriction.</param>
		public void RestrictionOr(Restriction rightHandSide)
		{
			// The first restriction added becomes the whole restriction. There is nothing yet to
			// combine it with.
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}
			// Each call wraps the existing expression, so mixed And/Or calls combine strictly in
			// call order.
			_restriction = _restriction.Or(rightHandSide);
		}
	}

	/// <summary>
	/// Return KbSolutionFinderEntryRows using the CustomSearch parameter.
	/// </summary>
	/// <param name="query">CustomSearch object to use to generate the KbSolutionFinderEntryRows from.</param>
	/// <param name="cancellationToken"><c>CancellationToken</c> to cancel the request.</param>
	/// <returns>KbSolutionFinderEntryRows.</returns>
	public static async Task<KbSolutionFinderEntryRows> GetFromCustomSearchAsync(CustomSearch query,
		CancellationToken cancellationToken = default)
	{
		return await query.ToKbSolutionFinderEntryRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Return KbSolutionFinderEntryRows using the IdxSolutionFinder parameter.
	/// </summary>
	/// <param name="solutionFinder"><c>SolutionFinder</c> to load the rows for.</param>
	/// <param name="cancellationToken"><c>CancellationToken</c> to cancel the request.</param>
	/// <returns>KbSolutionFinderEntryRows.</returns>
	public static async Task<KbSolutionFinderEntryRows> GetFromIdxSolutionFinderAsync(int solutionFinder,
		CancellationToken cancellationToken = default)
	{
		return await new IdxSolutionFinder(solutionFinder).ToKbSolutionFinderEntryRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Return KbSolutionFinderEntryRows using the IdxKbEntry parameter.
	/// </summary>
	/// <param name="kbEntry"><c>KbEntry</c> to load the rows for.</param>
	/// <param name="cancellationToken"><c>CancellationToken</c> to cancel the request.</param>
	/// <returns>KbSolutionFinderEntryRows.</returns>
	public static async Task<KbSolutionFinderEntryRows> GetFromIdxKbEntryAsync(int kbEntry,
		CancellationToken cancellationToken = default)
	{
		return await new IdxKbEntry(kbEntry).ToKbSolutionFinderEntryRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Return a KbSolutionFinderEntryRows based on the reader sent in as the first parameter. Only the columns that match
	/// the tableInfo sent in as second parameters will be included in the rows.
	/// </summary>
	/// <param name="reader">Reader to use to create the KbSolutionFinderEntryRows.</param>
	/// <param name="tableInfo">Only columns in this tableInfo are read from the reader.</param>
	/// <param name="cancellationToken"><c>CancellationToken</c> to cancel the request.</param>
	/// <returns>KbSolutionFinderEntryRows.</returns>
	public static async Task<KbSolutionFinderEntryRows> GetFromReaderAsync(SoDataReader reader,
		KbSolutionFinderEntryTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		// Reads every remaining row from the reader's current position. If the reader has no rows,
		// the result is an empty collection.
		var result = CreateNew();
		while (await reader.ReadAsync(cancellationToken))
			result.Add(KbSolutionFinderEntryRow.GetFromReader(reader, tableInfo));
		return result;
	}

	/// <summary>
	/// Internal constructor that takes the index used to load this collection. CreateChild later
	/// uses this index to fill in the key columns of new rows.
	/// </summary>
	internal KbSolutionFinderEntryRows(KbSolutionFinderEntryRow.KbSolutionFinderEntryRowIdxBase idx) : base(idx)
	{
	}

	/// <summary>
	/// Call a method on each KbSolutionFinderEntryRow of this KbSolutionFinderEntryRows.
	/// </summary>
	/// <param name="whatToDo">Method to call on each KbSolutionFinderEntryRow.</param>
	public void ForEach(Action<KbSolutionFinderEntryRow> whatToDo)
	{
		foreach (KbSolutionFinderEntryRow row in _innerList)
			whatToDo(row);
	}

	/// <summary>
	/// Find the first KbSolutionFinderEntryRow that matches the condition of the function passed in.
	/// </summary>
	/// <param name="condition">Condition to use when searching.</param>
	/// <returns>KbSolutionFinderEntryRow if any row match the condition, otherwise null.</returns>
	public KbSolutionFinderEntryRow? Find(Predicate<KbSolutionFinderEntryRow> condition)
	{
		foreach (KbSolutionFinderEntryRow row in _innerList)
			if (condition(row))
				return row;

		return null;
	}

	/// <summary>
	/// Return the KbSolutionFinderEntryRows that matches the condition of the function passed in
	/// </summary>
	/// <param name="condition">Condition to use when searching.</param>
	/// <returns>KbSolutionFinderEntryRows of all rows that match.</returns>
	public KbSolutionFinderEntryRows FindAll(Predicate<KbSolutionFinderEntryRow> condition)
	{
		// The result is a new collection, but it holds the same row objects, not copies. Changing
		// a matched row also changes it here.
		var result = CreateNew();
		foreach (KbSolutionFinderEntryRow row in _innerList)
			if (condition(row))
				result.Add(row);

		return result;
	}

	/// <summary>
	/// Create a new empty KbSolutionFinderEntryRows collection.
	/// </summary>
	/// <returns>Empty KbSolutionFinderEntryRows collection.</returns>
	public static KbSolutionFinderEntryRows CreateNew() =>
		(KbSolutionFinderEntryRows)ClassFactory.Create(typeof(KbSolutionFinderEntryRows));

	/// <summary>
	/// Gets the i-th row in the KbSolutionFinderEntryRows object.
	/// </summary>
	public KbSolutionFinderEntryRow this[int index] => (KbSolutionFinderEntryRow)_innerList[index];

	/// <summary>
	/// Adds the row to the collection.
	/// </summary>
	/// <param name="row">KbSolutionFinderEntryRow row to add.</param>
	/// <returns>Index of added row in the collection.</returns>
	public int Add(KbSolutionFinderEntryRow row)
	{
		return base.Add(row);
	}

	/// <summary>
	/// Adds every row in the collection to this instance.
	/// </summary>
	/// <param name="rows">KbSolutionFinderEntryRow to add.</param>
	public KbSolutionFinderEntryRows AddRange(IEnumerable<KbSolutionFinderEntryRow> rows)
	{
		foreach (KbSolutionFinderEntryRow row in rows)
			base.Add(row);

		return this;
	}

	/// <summary>
	/// Creates a new row.
	/// </summary>
	/// <returns>KbSolutionFinderEntryRow</returns>
	public KbSolutionFinderEntryRow AddNew()
	{
		// Rows are created through CreateChild so that new rows get the index values. For example,
		// in a collection loaded by IdxKbEntry(42), a new row gets KbEntry 42.
		var row = (KbSolutionFinderEntryRow)CreateChild();
		base.Add(row);
		return row;
	}

	/// <summary>
	/// Creates a row through the class factory and stamps the index's column values onto it.
	/// </summary>
	protected override TableRowBase CreateChild()
	{
		var row = (KbSolutionFinderEntryRow)ClassFactory.Create(typeof(KbSolutionFinderEntryRow));
		if (_idx != null)
		{
			// Sentries are taken off the row before the index writes the key columns and put back
			// afterwards. This keeps the index's own writes to the row from going through them.
			SentryCollection sentries = RemoveSentriesFrom(row);

			// CustomSearch.UpdateRow does nothing, so rows from a custom-search collection keep
			// their default values.
			_idx.UpdateRow(row);

			row.Sentries.Add(sentries);
		}
		return row;
	}

	/// <summary>
	/// Removes a given row from the row collection.
	/// </summary>
	/// <param name="row">KbSolutionFinderEntryRow</param>
	public void Remove(KbSolutionFinderEntryRow row)
	{
		base.Remove(row);
	}

	/// <summary>
	/// Returns the classes current content as an array. Do not make any changes in the array's rows and expect it to transfered back by a Save()-call
	/// </summary>
	/// <returns>Array of rows as KbSolutionFinderEntryRow[]</returns>
	public KbSolutionFinderEntryRow[] ToArray()
	{
		// The array holds the same row objects as the collection.
		return (KbSolutionFinderEntryRow[])_innerList.ToArray(typeof(KbSolutionFinderEntryRow));
	}

	/// <summary>
	/// Returns a fast summary of the rows in this collection
	/// </summary>
	public override string ToString()
	{
		var sb = new StringBuilder();
		sb.AppendFormat("{0} :", Count);
		// At most the first five rows are listed, each on its own line, after the total count. For
		// example, 8 rows give "8 :" followed by five row lines and a "..." line.
		for (var i = 0; i < Math.Min(5, Count); i++) sb.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
		if (Count > 5) sb.AppendFormat("{0}...", Environment.NewLine);
		return sb.ToString();
	}
}
