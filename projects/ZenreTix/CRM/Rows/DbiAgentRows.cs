namespace ZenreTix.CRM.Rows { 
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM;
	using ZenreTix.CRM.Rows;
	using ZenreTix.CRM.Data;

	/// <summary>
	/// Collection of DbiAgentRow
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DbiAgentRows : TableRowsBase 
	{
		/// <summary>
		/// internal constructor
		/// </summary>
		internal DbiAgentRows(DbiAgentRow.DbiAgentRowIdxBase idx) : base(idx) 
		{}

		/// <summary>
		/// Perform some action for each element
		/// </summary>
		public void ForEach(Action<DbiAgentRow> whatToDo) 
		{
			// The loop holds no copy of the list, so the action must not add or remove rows of
			// this collection while it runs.
			foreach ( DbiAgentRow row in _innerList )
				whatToDo(row);
		}

		/// <summary>
		/// Find a particular element of the gathered rows
		/// </summary>
		public DbiAgentRow Find(Predicate<DbiAgentRow> condition)
		{
			// Returns the first match in list order, or null when nothing matches or the
			// collection is empty.
			foreach ( DbiAgentRow row in _innerList )
				if	( condition(row) )
					return row;
			return null;
		}

		/// <summary>
		/// Find all elements of the gathered rows with a given condition
		/// </summary>
		public DbiAgentRows FindAll(Predicate<DbiAgentRow> condition)
		{
			// The result is a new collection from the factory that shares the same row objects, so
			// changing a found row also changes it here.
			DbiAgentRows newList = CreateNew();
			foreach ( DbiAgentRow row in _innerList )
				if	( condition(row) )
					newList.Add(row);
			return newList;
		}

		/// <summary>
		/// Creates a new instance of DbiAgentRows
		/// </summary>
		public static DbiAgentRows CreateNew() 
		{
			return (DbiAgentRows)ZenreTix.Factory.ClassFactory.Create(typeof(DbiAgentRows));
		}

		public static async Task<DbiAgentRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToDbiAgentRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Creates a new instance of DbiAgentRows
		/// </summary>
		public static async Task<DbiAgentRows> GetFromReaderAsync(SoDataReader reader, DbiAgentTableInfo tableInfo, CancellationToken cancellationToken = default) 
		{
			DbiAgentRows result = CreateNew();
			// Reads until the reader is exhausted; an empty result gives an empty collection,
			// never null.
			while ( await reader.ReadAsync(cancellationToken) )
				result.Add(DbiAgentRow.GetFromReader(reader, tableInfo));
			return result;
		}

		/// <summary>
		/// Returns the DbiAgentRow at position 'index'
		/// </summary>
		public DbiAgentRow this[int index] 
		{ 
			get 
			{
				return (DbiAgentRow)_innerList[index];
			}
		}

		/// <summary>
		/// Add an existing DbiAgentRow to the collection of DbiAgentRows
		/// </summary>
		public new int Add(DbiAgentRow row) 
		{
			return base.Add(row);
		}

		/// <summary>
		/// Copies elements from the collection and add to the collection of DbiAgentRows
		/// </summary>
		public DbiAgentRows AddRange(IEnumerable<DbiAgentRow> rows) 
		{
			foreach ( DbiAgentRow row in rows )
				base.Add(row);
			return this;
		}

		/// <summary>
		/// Add a new <see cref="DbiAgentRow"/> to the collection of DbiAgentRows
		/// </summary>
		public DbiAgentRow AddNew()
		{
			// Goes through CreateChild so that an index-backed collection fills the new row from
			// its index before it is added.
			DbiAgentRow newRow = (DbiAgentRow)CreateChild();
			base	.Add(newRow);
			return newRow;
		}

		/// <summary>
		/// Removes a DbiAgentRow from the instance of DbiAgentRows collection
		/// </summary>
		public void Remove(DbiAgentRow row) 
		{
			base.Remove(row);
		}

		/// <summary>
		/// Factory callback. Returns a new DbiAgentRow after the collection has encountered a
		/// createRow() call from its index.
		/// </summary>
		protected override TableRowBase CreateChild() 
		{
			// Rows are made through the class factory so a registered subtype can be substituted
			// for DbiAgentRow.
			DbiAgentRow row = (DbiAgentRow)ZenreTix.Factory.ClassFactory.Create(typeof(DbiAgentRow));
			if	( _idx != null ) 
			{
				// The sentries are taken off before the index updates the row and put back
				// afterwards, so the update cannot be blocked or rewritten by them.
				Security.SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		/// <summary>
		/// Convert the collection to an array 
		/// </summary>
		public DbiAgentRow[] ToArray() 
		{
			// The typed ToArray throws if any stored element is not a DbiAgentRow.
			return (DbiAgentRow[])_innerList.ToArray(typeof(DbiAgentRow));
		}

		/// <summary>
		/// Debug printouts
		/// </summary>
		public override string ToString() 
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Only the first five rows are printed; if there are more, a trailing line with three
			// dots shows the list was cut short.
			for (int i = 0; i < Math.Min(5, Count); ++i)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if	( Count > 5 )
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}

		/// <summary>
		/// Abstract base class for indexers of DbiAgentRows.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class DbiAgentRowsIdx : DbiAgentRow.DbiAgentRowIdxBase 
		{ 
			protected DbiAgentRowsIdx() : base() 
			{}
		}

		/// <summary>
		/// Used to fetch data from the database using any combination of conditions and order clauses. 
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : DbiAgentRowsIdx
		{
			private Restriction		_restriction	= null;
			private OrderBy			_orderBy		= null;

			public CustomSearch() : base()
			{ 
				// The order-by always starts as an empty clause, so OrderBy never returns null and
				// callers can add to it directly.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			//Nothing to update.
			public override void UpdateRow(TableRowBase row)
			{}

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Get/Set the restriction for this custom search
			/// </summary>
			public Restriction Restriction
			{
				set
				{
					_restriction = value;
				}
				get
				{
					return _restriction;
				}
			}

			/// <summary>
			/// The order-by clause for this custom search
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Combine with previous value of restriction with 'AND'
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is taken as given, since there is nothing yet to combine
				// it with. Each later call wraps the whole earlier expression, so calling and with
				// A, then or with B, gives (A and ...) or B rather than A and (... or B).
				if	( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Combine with previous value of restriction with 'OR'
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if	( _restriction == null )
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
