/*
 * Holds an ordered, typed collection of SearchCriteriaGroupRow objects, with lookup helpers,
 * loaders and nested index classes that describe which rows to fetch. Most loaders build an index
 * object (by SearchCriteriaId, by SearchCriteriaId plus Rank, or a free-form CustomSearch) and
 * call ToSearchCriteriaGroupRowsAsync on it, while GetFromReaderAsync drains an already open
 * reader instead. The same index objects also supply key values for new rows: AddNew goes through
 * CreateChild, which asks the collection's index to stamp its keys into the fresh row.
 */
namespace ZenreTix.CRM.Rows;


using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Collections.Generic;
using ZenreTix.Data.SQL;

using ZenreTix.Data;
using ZenreTix.CRM.Data;

using ZenreTix;
using ZenreTix.Factory;

using System.Threading.Tasks;
using System.Threading;
#nullable enable

[ExcludeFromCodeCoverage]
public partial class SearchCriteriaGroupRows : TableRowsBase
{

	internal SearchCriteriaGroupRows(SearchCriteriaGroupRow.SearchCriteriaGroupRowIdxBase idx) : base(idx) { }

	#region Foreach, Find and other fun methods

	public void ForEach(Action<SearchCriteriaGroupRow> whatToDo)
	{
		foreach (SearchCriteriaGroupRow row in _innerList)
		{
			whatToDo(row);
		}
	}

	/// <summary>
	/// Scans in list order and returns the first matching row; when nothing matches, the result is
	/// null.
	/// </summary>
	public SearchCriteriaGroupRow Find(Predicate<SearchCriteriaGroupRow> condition)
	{
		foreach (SearchCriteriaGroupRow row in _innerList)
		{
			if (condition(row))
				return row;
		}
		return null;
	}

	/// <summary>
	/// Builds a new collection through CreateNew and adds matches in their original order, so an
	/// empty result is an empty collection rather than null.
	/// </summary>
	public SearchCriteriaGroupRows FindAll(Predicate<SearchCriteriaGroupRow> condition)
	{
		SearchCriteriaGroupRows c = CreateNew();
		foreach (SearchCriteriaGroupRow row in _innerList)
		{
			if (condition(row))
				c.Add(row);
		}
		return c;
	}

	#endregion

	#region CreateNew, Get by Idx

	public static SearchCriteriaGroupRows CreateNew()
	{
		// The cast back to SearchCriteriaGroupRows throws InvalidCastException if the factory
		// returns an instance of another type.
		return (SearchCriteriaGroupRows) ClassFactory.Create(typeof(SearchCriteriaGroupRows));
	}

	/// <summary>
	/// The generator attribute produces a synchronous counterpart of this loader only; the other
	/// loaders below have no such twin.
	/// </summary>
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
	public static async Task<SearchCriteriaGroupRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	{
		return await query.ToSearchCriteriaGroupRowsAsync(cancellationToken);
	}

	public static async Task<SearchCriteriaGroupRows> GetFromIdxSearchCriteriaIdAsync(int searchCriteriaId, CancellationToken cancellationToken = default)
	{
		return await new IdxSearchCriteriaId(searchCriteriaId).ToSearchCriteriaGroupRowsAsync(cancellationToken);
	}

	public static async Task<SearchCriteriaGroupRows> GetFromIdxSearchCriteriaIdRankAsync(int searchCriteriaId, short rank, CancellationToken cancellationToken = default)
	{
		return await new IdxSearchCriteriaIdRank(searchCriteriaId, rank).ToSearchCriteriaGroupRowsAsync(cancellationToken);
	}

	/// <summary>
	/// Calls ReadAsync until it returns false, building one row per record, and leaves the reader
	/// open afterwards, so the caller still owns it and must dispose it.
	/// </summary>
	public static async Task<SearchCriteriaGroupRows> GetFromReaderAsync(SoDataReader reader, SearchCriteriaGroupTableInfo tableInfo, CancellationToken cancellationToken = default)
	{
		SearchCriteriaGroupRows rows = CreateNew();
		while (await reader.ReadAsync(cancellationToken))
		{
			rows.Add(SearchCriteriaGroupRow.GetFromReader(reader, tableInfo));
		}
		return rows;
	}
	#endregion

	#region Indexer, Add, AddNew and Remove
	public SearchCriteriaGroupRow this[int index]
	{
		get { return (SearchCriteriaGroupRow) _innerList[index]; }
	}

	public int Add(SearchCriteriaGroupRow row)
	{
		return base.Add(row);
	}

	public SearchCriteriaGroupRows AddRange(IEnumerable<SearchCriteriaGroupRow> rows)
	{
		foreach (SearchCriteriaGroupRow row in rows) { base.Add(row); }
		return this;
	}

	/// <summary>
	/// Because the row comes from CreateChild, it already carries the collection's index key values
	/// by the time it is added.
	/// </summary>
	public SearchCriteriaGroupRow AddNew()
	{
		SearchCriteriaGroupRow row = (SearchCriteriaGroupRow) CreateChild();
		Add(row);
		return row;
	}

	public void Remove(SearchCriteriaGroupRow row)
	{
		base.Remove(row);
	}
	#endregion


	/// <summary>
	/// When the collection has an index, the row's Sentries are detached while UpdateRow writes the
	/// key fields and re-added afterwards, so those key assignments happen with no sentries
	/// attached.
	/// </summary>
	protected override TableRowBase CreateChild()
	{
		SearchCriteriaGroupRow row = (SearchCriteriaGroupRow) ClassFactory.Create(typeof(SearchCriteriaGroupRow));
		if (_idx != null)
		{
			var sentries = RemoveSentriesFrom(row);
			_idx.UpdateRow(row);
			row.Sentries.Add(sentries);
		}
		return row;
	}

	public SearchCriteriaGroupRow[] ToArray()
	{
		return (SearchCriteriaGroupRow[]) _innerList.ToArray(typeof(SearchCriteriaGroupRow));
	}

	/// <summary>
	/// Prints the count and at most the first five rows; for 7 rows the text is "7 :", five row
	/// lines, then a line holding "...".
	/// </summary>
	public override string ToString()
	{
		StringBuilder sb = new StringBuilder();
		sb.AppendFormat("{0} :", Count);
		for (int i = 0; i < Math.Min(5, Count); i++)
		{
			sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
		}
		if (Count > 5)
		{
			sb.AppendFormat("{0}...", Environment.NewLine);
		}
		return sb.ToString();
	}

	#region Index stuff...
	[ExcludeFromCodeCoverage]
	public abstract class SearchCriteriaGroupRowsIdx : SearchCriteriaGroupRow.SearchCriteriaGroupRowIdxBase
	{
		protected SearchCriteriaGroupRowsIdx() : base()
		{
		}

	}

	[ExcludeFromCodeCoverage]
	public sealed class IdxSearchCriteriaId : SearchCriteriaGroupRowsIdx
	{
		private int _searchCriteriaId;

		public IdxSearchCriteriaId(int searchCriteriaId)
		{
			_searchCriteriaId = searchCriteriaId;
		}

		public int SearchCriteriaId
		{
			get { return _searchCriteriaId; }
			set
			{
				_searchCriteriaId = value;
				OnIndexChanged();
			}
		}

		/// <summary>
		/// Copies this index's SearchCriteriaId into the row, so rows created under it match the
		/// restriction below.
		/// </summary>
		public override void UpdateRow(TableRowBase baseRow)
		{
			((SearchCriteriaGroupRow) baseRow).SearchCriteriaId = _searchCriteriaId;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				return TableInfo.SearchCriteriaId.Equal(S.Parameter(_searchCriteriaId));
			}
		}

	}
	[ExcludeFromCodeCoverage]

	public sealed class IdxSearchCriteriaIdRank : SearchCriteriaGroupRowsIdx
	{
		private int _searchCriteriaId;
		private short _rank;

		public IdxSearchCriteriaIdRank(int searchCriteriaId, short rank)
		{
			_searchCriteriaId = searchCriteriaId;
			_rank = rank;
		}

		public int SearchCriteriaId
		{
			get { return _searchCriteriaId; }
			set
			{
				_searchCriteriaId = value;
				OnIndexChanged();
			}
		}
		public short Rank
		{
			get { return _rank; }
			set
			{
				_rank = value;
				OnIndexChanged();
			}
		}

		public override void UpdateRow(TableRowBase baseRow)
		{
			SearchCriteriaGroupRow myRow = (SearchCriteriaGroupRow) baseRow;
			myRow.SearchCriteriaId = _searchCriteriaId;
			myRow.Rank = _rank;
		}

		protected override Restriction InnerRestriction
		{
			get
			{
				// Both columns must match; the two equality tests are joined with And.
				return TableInfo.SearchCriteriaId.Equal(S.Parameter(_searchCriteriaId))
					.And(TableInfo.Rank.Equal(S.Parameter(_rank, true)));
			}
		}

	}

	[ExcludeFromCodeCoverage]
	public sealed class CustomSearch : SearchCriteriaGroupRowsIdx
	{
		private Restriction? _restriction;
		private OrderBy? _orderBy;

		public CustomSearch() : base()
		{
			// The order-by object exists from construction, so OrderBy is non-null at first and
			// callers extend it in place, since it has no setter; the restriction, by contrast,
			// starts null.
			_orderBy = PrivateSelect.CreateOrderBy();
		}

		/// <summary>
		/// A free-form restriction has no key values to copy, so new rows are left untouched.
		/// </summary>
		public override void UpdateRow(TableRowBase row)
		{ }

		protected override Restriction InnerRestriction
		{
			get
			{
				// Yields whatever restriction has been set or built, which stays null until
				// Restriction, RestrictionAnd or RestrictionOr assigns one.
				return _restriction!;
			}
		}

		protected override OrderBy InnerOrderBy
		{
			get
			{
				return _orderBy!;
			}
		}

		public Restriction? Restriction
		{
			get { return _restriction; }
			set { _restriction = value; }
		}

		public OrderBy? OrderBy
		{
			get { return _orderBy; }
		}

		/// <summary>
		/// The first call just stores its argument; later calls combine left to right, so
		/// RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) yields (a And b) Or c.
		/// </summary>
		public void RestrictionAnd(Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}
			_restriction = _restriction.And(rightHandSide);
		}

		public void RestrictionOr(Restriction rightHandSide)
		{
			if (_restriction == null)
			{
				_restriction = rightHandSide;
				return;
			}
			_restriction = _restriction.Or(rightHandSide);
		}
	}
	#endregion

}
