/*
 * Holds an ordered list of SearchCriterionValueRow objects on top of TableRowsBase and offers
 * typed lookup, add and remove operations over its inner list. The nested index classes both
 * describe which rows to load, through their restriction, and stamp rows created later in the
 * collection, through UpdateRow. IdxSearchCriterionId ties loading and new rows to one criterion
 * id. CustomSearch carries a caller-built restriction and ordering and leaves new rows untouched.
 * The static GetFrom methods create a collection through the class factory and fill it from an
 * index query or from an open reader.
 */
using System;
using System.Text;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;

using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class SearchCriterionValueRows : TableRowsBase
	{
		internal SearchCriterionValueRows(SearchCriterionValueRow.SearchCriterionValueRowIdxBase idx)
			: base(idx){}
		
		[ExcludeFromCodeCoverage]
		public abstract class SearchCriterionValueRowsIdx : SearchCriterionValueRow.SearchCriterionValueRowIdxBase
		{
			protected SearchCriterionValueRowsIdx(){}
		}
		
		public void ForEach(Action<SearchCriterionValueRow> whatToDo)
		{
			foreach (SearchCriterionValueRow row in _innerList)
				whatToDo(row);
		}
		
		/// <summary>
		/// Returns the first row in list order that satisfies the condition, or null when none
		/// does.
		/// </summary>
		public SearchCriterionValueRow Find(Predicate<SearchCriterionValueRow> condition)
		{
			foreach (SearchCriterionValueRow row in _innerList)
				if (condition.Invoke(row))
					return row;
			return null;
		}
		
		/// <summary>
		/// Builds a fresh collection through CreateNew and adds the same row objects that matched,
		/// so an edit made through either collection changes the shared row.
		/// </summary>
		public SearchCriterionValueRows FindAll(Predicate<SearchCriterionValueRow> condition)
		{
			SearchCriterionValueRows result = CreateNew();

			foreach (SearchCriterionValueRow row in _innerList)
				if (condition.Invoke(row))
					result.Add(row);

			return result;
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxSearchCriterionId : SearchCriterionValueRows.SearchCriterionValueRowsIdx
		{
			private int _searchCriterionId;
			
			public IdxSearchCriterionId(int searchCriterionId)
			{
				_searchCriterionId = searchCriterionId;
			}
			
			/// <summary>
			/// Setting the id calls OnIndexChanged so the base index can react to the new key.
			/// Writing the field directly would skip that call.
			/// </summary>
			public int SearchCriterionId
			{
				get { return _searchCriterionId; }
				set
				{
					_searchCriterionId = value;
					OnIndexChanged();
				}
			}
			
			/// <summary>
			/// Gives each row created through the collection the index's criterion id, so rows from
			/// AddNew belong to the criterion that was loaded.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SearchCriterionValueRow)baseRow).SearchCriterionId = _searchCriterionId;
			}
			
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.SearchCriterionId.Equal(S.Parameter(_searchCriterionId)); }
			}
			
		}
		
		public static SearchCriterionValueRows CreateNew()
		{
			return (SearchCriterionValueRows)ClassFactory.Create(typeof(SearchCriterionValueRows));
		}
		
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SearchCriterionValueRows.SearchCriterionValueRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Left empty on purpose: an arbitrary restriction gives no single key to copy into new
			/// rows.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			
			/// <summary>
			/// The first call just stores the operand; later calls wrap what is already there. For
			/// example, RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) gives a,
			/// then a.Or(b), then that result's And(c).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
		
		/// <summary>
		/// The attribute asks the sync method generator to emit a synchronous counterpart of this
		/// method.
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SearchCriterionValueRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToSearchCriterionValueRowsAsync(cancellationToken);
		}

		public static async Task<SearchCriterionValueRows> GetFromIdxSearchCriterionIdAsync(int searchCriterionId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxSearchCriterionId(searchCriterionId).ToSearchCriterionValueRowsAsync(cancellationToken);
		}
		
		/// <summary>
		/// Reads until the reader reports no more rows and maps each one with the given table info.
		/// A reader with no rows yields an empty collection.
		/// </summary>
		public static async Task<SearchCriterionValueRows> GetFromReaderAsync(SoDataReader reader, SearchCriterionValueTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			SearchCriterionValueRows result = CreateNew();

			while (await reader.ReadAsync(cancellationToken))
				result.Add(SearchCriterionValueRow.GetFromReader(reader, tableInfo));

			return result;
		}


		public SearchCriterionValueRow this[int index]
		{
			get { return (SearchCriterionValueRow)_innerList[index]; }
		}

		public int Add(SearchCriterionValueRow row)
		{
			return base.Add(row);
		}

		public SearchCriterionValueRows AddRange(System.Collections.Generic.IEnumerable<SearchCriterionValueRow> rows)
		{
			foreach (SearchCriterionValueRow row in rows)
				base.Add(row);
			return this;
		}

		/// <summary>
		/// Creates the row through CreateChild before adding it, so any index stamping is already
		/// applied when the row joins the list.
		/// </summary>
		public SearchCriterionValueRow AddNew()
		{
			SearchCriterionValueRow result = (SearchCriterionValueRow)CreateChild();
			base.Add(result);
			return result;
		}

		public void Remove(SearchCriterionValueRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// When the collection has an index, the child's sentries are detached, the index writes
		/// its key and then the sentries are reattached. The key is therefore written while no
		/// sentries are attached to the child.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			SearchCriterionValueRow child = (SearchCriterionValueRow)ClassFactory.Create(typeof(SearchCriterionValueRow));

			if (_idx != null)
			{
				var sentries = RemoveSentriesFrom(child);
				_idx.UpdateRow(child);
				child.Sentries.Add(sentries);
			}

			return child;
		}

		public SearchCriterionValueRow[] ToArray()
		{
			return (SearchCriterionValueRow[])_innerList.ToArray(typeof(SearchCriterionValueRow));
		}

		/// <summary>
		/// Prints the count, then at most the first five rows, each on its own line, and adds "..."
		/// after them when there are more. For example, seven rows give "7 :", five row lines and a
		/// final "..." line.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
		}
	}
}
