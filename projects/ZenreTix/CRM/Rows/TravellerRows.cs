using System;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	using ZenreTix.Data;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Threading;
	using System.Threading.Tasks;
	using ZenreTix.CRM.Database;
	using ZenreTix.Pipes;

	/// <summary>
	/// A collection of <see cref="TravellerRow"/>
	/// New rows are created with <seealso cref="AddNew"/>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class TravellerRows : TableRowsBase
	{
		/// <summary>
		/// This is the base for search indexes over this collection; CustomSearch below derives
		/// from it.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class TravellerRowsIdx : TravellerRow.TravellerRowIdxBase { }

		/// <summary>
		/// Internal ctor for Traveller
		/// </summary>
		internal TravellerRows(TravellerRow.TravellerRowIdxBase idx) : base(idx)
		{
		}

		/// <summary>
		/// Runs a function for each TravellerRow in the collection
		/// </summary>
		/// <param name="whatToDo"></param>
		public void ForEach(Action<TravellerRow> whatToDo)
		{
			foreach (TravellerRow i in _innerList)
			{
				whatToDo(i);
			}

			return;
		}

		/// <summary>
		/// Searches for the first TravellerRow that fulfills the contition.
		/// </summary>
		/// <param name="condition"></param>
		/// <returns>The row if found, else null</returns>
		public TravellerRow Find(Predicate<TravellerRow> condition)
		{
			foreach (TravellerRow i in _innerList)
			{
				if (condition(i))
				{
					return i;
				}
			}

			return null;
		}

		/// <summary>
		/// Creates a new list that the collection contains the TravellerRows
		/// that fulfills the condition
		/// </summary>
		/// <param name="condition"></param>
		/// <returns>New collection with TravellerRows that fulfills the condition</returns>
		public TravellerRows FindAll(Predicate<TravellerRow> condition)
		{
			// The result is a new collection holding the same row objects, not copies, so changing
			// a found row also changes it in this collection. The new collection is created
			// without this collection's index.
			var newList = CreateNew();

			foreach (TravellerRow i in _innerList)
			{
				if (condition(i))
				{
					newList.Add(i);
				}
			}

			return newList;
		}

		/// <summary>
		/// Creates an empty TravellerRows collection
		/// </summary>
		public new static TravellerRows CreateNew()
		{
			// The collection is created through the class factory rather than with new, so any
			// type the factory maps in its place is used instead. A null index is passed in this
			// case.
			return (TravellerRows)ClassFactory.Create(typeof(TravellerRows));
		}

		/// <summary>
		/// Create collection with rows from custom search
		/// </summary>
		/// <param name="query"></param>
		public static async Task<TravellerRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToTravellerRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Create collection with rows from given reader
		/// </summary>
		/// <param name="reader"></param>
		/// <param name="tableInfo"></param>
		public static async Task<TravellerRows> GetFromReaderAsync(SoDataReader reader, TravellerTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			TravellerRows result = CreateNew();
			// The loop reads until the reader is exhausted, building one row per record; the
			// reader is left open for the caller.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(TravellerRow.GetFromReader(reader, tableInfo));
			}

			return result;
		}

		/// <summary>
		/// Return the row at given index
		/// </summary>
		/// <param name="index"></param>
		/// <returns></returns>
		public new TravellerRow this[int index]
		{
			// This hides the base indexer so callers get a TravellerRow without casting; an
			// out-of-range index throws from the inner list.
			get { return ((TravellerRow)_innerList[index]); }
		}

		/// <summary>
		/// Add row row to collection
		/// </summary>
		/// <param name="row"></param>
		public int Add(TravellerRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Add a collection of rows to the exsting one.
		/// </summary>
		/// <param name="rows"></param>
		public TravellerRows AddRange(IEnumerable<TravellerRow> rows)
		{
			foreach (TravellerRow row in rows)
			{
				base.Add(row);
			}

			return this;
		}

		/// <summary>
		/// Create a new row, add it the collection and return it
		/// </summary>
		public TravellerRow AddNew()
		{
			var theRow = (TravellerRow)CreateChild();
			base.Add(theRow);

			return theRow;
		}

		/// <summary>
		/// Remove row row from collection
		/// </summary>
		/// <param name="row"></param>
		public void Remove(TravellerRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Return a new filled row with the index set to this
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			var child = (TravellerRow)ClassFactory.Create(typeof(TravellerRow));

			// Handle/USE index if avail
			if (_idx != null)
			{
				// The sentries are detached before the index fills the new row and attached again
				// afterwards. This keeps the values the index sets from passing through the
				// sentries.
				SentryCollection newSentries = RemoveSentriesFrom(child);
				_idx.UpdateRow(child);
				child.Sentries.Add(newSentries);
			}
			return child;
		}

		/// <summary>
		/// Converts the rows into an array
		/// </summary>
		public TravellerRow[] ToArray()
		{
			return (TravellerRow[])_innerList.ToArray(typeof(TravellerRow));
		}

		/// <summary>
		/// Returns the number of rows followed by the first five rows
		/// </summary>
		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Only the first five rows are printed, so the string stays short for large
			// collections; an ellipsis line marks the rows left out.
			for (int i = 0; i < System.Math.Min(5, Count); i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}

			if (Count > 5)
			{
				sb.AppendFormat("{0}...", Environment.NewLine);
			}

			return sb.ToString();
		}

		/// <summary>
		/// The CustomSearch idx adds a SQL-where and order by
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : TravellerRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			public CustomSearch() : base()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			/// <summary>
			/// This is intentionally empty: a custom search puts no preset values into rows created
			/// under it.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{}
			protected override Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Direct access to the restriction for this search.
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
			/// Direct access to the order by command used for this search.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Set or add a restriction to this search
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call only sets the restriction. Later calls combine the new
				// restriction with the current one, nesting left to right, so A And B followed by
				// Or C gives (A And B) Or C.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Sets or adds a restriction to this search
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

	}
}
