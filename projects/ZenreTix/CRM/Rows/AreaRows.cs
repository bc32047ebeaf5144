using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AreaRows : TableRowsBase
	{
		internal AreaRows(AreaRow.AreaRowIdxBase idx) : base(idx) { }


		/// <summary>
		/// Iterates through all elements in the list performing whatToDo on each item.
		/// </summary>
		/// <param name="whatToDo">Delegate defining an action to perform on each item. </param>
		public void ForEach(System.Action<AreaRow> whatToDo)
		{
			foreach (AreaRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Finds first row matching condition.
		/// </summary>
		/// <param name="condition">Condition to meet.</param>
		/// <returns>Returns matching row, or <c>null</c> no match is found.</returns>
		public AreaRow Find(System.Predicate<AreaRow> condition)
		{
			foreach (AreaRow row in _innerList)
			if(condition(row))
				return row;
// Returns null both for an empty collection and when no row matches.
return null;
		}

		/// <summary>
		/// Finds all rows matching condition.
		/// </summary>
		/// <param name="condition">Condition to meet.</param>
		/// <returns><see cref="AreaRows" /> containing all the matching rows.</returns>
		public AreaRows FindAll(System.Predicate<AreaRow> condition)
		{
			// Matches go into a new collection created without an index, so rows are shared, not
			// copied, and the index key is not applied.
			AreaRows foundRows = AreaRows.CreateNew();

			foreach (AreaRow row in _innerList)
				if (condition(row))
					foundRows.Add(row);

			return foundRows;
		}

		/// <summary>
		///  Creates new instance of AreaRows.
		/// </summary>
		/// <returns>An instance of <see cref="AreaRows"/>.</returns>
		public static AreaRows CreateNew()
		{
			return (AreaRows)ZenreTix.Factory.ClassFactory.Create(typeof(AreaRows));
		}

		public static async Task<AreaRows> GetFromCustomSearchAsync(AreaRows.CustomSearch query, CancellationToken cancellationToken = default)
        {
			return await query.ToAreaRowsAsync(cancellationToken);
        }

		public static async Task<AreaRows> GetFromIdxParentAreaIdAsync(int parentAreaId, CancellationToken cancellationToken = default)
		{
			return await new AreaRows.IdxParentAreaId(parentAreaId).ToAreaRowsAsync(cancellationToken);
		}

		public static async Task<AreaRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.AreaTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			var result = AreaRows.CreateNew();
			// Reads until the reader is exhausted; an empty reader yields an empty collection,
			// never null.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(AreaRow.GetFromReader(reader, tableInfo));
			return result;
		}

		public new AreaRow this[int index]
		{
			get
			{
				return (AreaRow)_innerList[index];
			}
		}

		public int Add(AreaRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds all rows to this row collection.
		/// </summary>
		/// <param name="rows">Rows to add.</param>
		/// <returns>This <see cref="AreaRows">AreaRows</see>.</returns>
		public AreaRows AddRange(System.Collections.Generic.IEnumerable<AreaRow> rows)
		{
			// AddRange returns this collection so calls can be chained.
			foreach (AreaRow row in rows)
				base.Add(row);
			return this;
		}

		public AreaRow AddNew()
		{
			AreaRow row = (AreaRow)this.CreateChild();
			// AddNew appends the row as well as creating it; CreateChild alone does not add.
			this.Add(row);
			return row;
		}

		public void Remove(AreaRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			AreaRow row = (AreaRow)ZenreTix.Factory.ClassFactory.Create(typeof(AreaRow));
			// Without an index the child is returned blank; with one, it already carries the index
			// key, e.g. ParentAreaId of an IdxParentAreaId.
			if (_idx != null)
			{
                // The index stamps its key onto the new row, so sentries are detached first and
                // re-added after UpdateRow; otherwise the key assignment would run with the row's
                // sentries attached.
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
                row.Sentries.Add(sentries);
			}
			return row;
		}

		public AreaRow[] ToArray()
		{
			return (AreaRow[])_innerList.ToArray(typeof(AreaRow));
		}

		public override string ToString()
        {
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendFormat("{0} :", this.Count);
			// Only the first five rows are listed after the count, with a trailing ellipsis when
			// there are more, e.g. 8 rows give "8 :" plus five lines and "...".
			for (int i = 0; i < System.Math.Min(5, this.Count); i++)
				sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			if (this.Count > 5)
				sb.AppendFormat("{0}...", System.Environment.NewLine);
			return sb.ToString();
		}

		/// <summary>
		/// Base class for search criteria for AreaRows
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class AreaRowsIdx : AreaRow.AreaRowIdxBase
		{
		}

		/// <summary>
		/// Search criteria class for AreaRows
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxParentAreaId : AreaRows.AreaRowsIdx
		{
			int _parentAreaId = 0;

			public IdxParentAreaId(int parentAreaId)
			{
				_parentAreaId = parentAreaId;
			}

			public int ParentAreaId
			{
				get
				{
					return _parentAreaId;
				}
				set
				{
					_parentAreaId = value;
					// Setting the key raises OnIndexChanged, while the constructor assigns the
					// field directly without raising it.
					this.OnIndexChanged();
				}
			}

			override public void UpdateRow(TableRowBase baseRow)
			{
				((AreaRow)baseRow).ParentAreaId = _parentAreaId;
			}

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction 
			{
				get
				{
					return TableInfo.ParentAreaId.Equal(ZenreTix.Data.S.Parameter(_parentAreaId));
				}
			}
		}

		/// <summary>
		/// Custom search criteria class for AreaRows
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : AreaRows.AreaRowsIdx
		{
			public CustomSearch()
			{
				// The order-by is created up front so callers can add sort terms through OrderBy
				// without a null check; it has no setter.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom search has no single key, so new rows created through it keep their
			/// defaults.
			/// </summary>
			override public void UpdateRow(TableRowBase row)
			{
			}

			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;

			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return _restriction;
				}
			}

			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first restriction is taken as is; later ones are combined with the existing
				// one, so the order of calls sets the nesting.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}
	}
}
