/*
 * A typed collection of ErpSyncLogRow objects built on TableRowsBase, with a nested CustomSearch
 * query that builds a restriction and order-by at run time. GetFromCustomSearchAsync runs such a
 * query, and GetFromReaderAsync fills a collection from an open reader. Both new collections and
 * new rows are made through ClassFactory rather than by constructor. When a collection was created
 * from an index, rows added with AddNew are first passed to that index's UpdateRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using System.Linq;
using ZenreTix.Data.SQL.Linq;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using ZenreTix.Util.Collections;
using ZenreTix.Types;

using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class ErpSyncLogRows : TableRowsBase
	{
		#region Query skeletons

		[ExcludeFromCodeCoverage]
		public abstract class ErpSyncLogRowsIdx : ErpSyncLogRow.ErpSyncLogRowIdxBase
		{
			protected ErpSyncLogRowsIdx() {}
		}

		#endregion Query skeletons

		#region Query classes

		/// <summary>
		/// Query whose restriction is composed by the caller. A search with no restriction set
		/// hands a null restriction to the base query.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ErpSyncLogRows.ErpSyncLogRowsIdx
		{
			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			#region TableRowIdx members

			/// <summary>
			/// Left empty, so rows created through this query get no preset values.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			#endregion TableRowIdx members

			#region IRowsIdx members

			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			#endregion IRowsIdx members

			private Restriction _restriction;
			private OrderBy _orderBy;

			#region Restriction members

			public new Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// The first call just stores the given restriction. Later calls combine it with the
			/// existing one, so conditions accumulate left to right.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				if (this._restriction == null)
					this._restriction = rightHandSide;
				else
					this._restriction = _restriction.Or(rightHandSide);
			}

			#endregion Restriction members
		}

		#endregion Query classes

		/// <summary>
		/// The index passed in is kept by the base class and used by CreateChild to preset values
		/// on new rows.
		/// </summary>
		internal ErpSyncLogRows(ErpSyncLogRow.ErpSyncLogRowIdxBase idx) : base(idx)
		{
		}

		#region Special SO methods

		public void ForEach(Action<ErpSyncLogRow> whatToDo)
		{
			foreach (ErpSyncLogRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Returns the first row in list order that matches, or null when none does or the
		/// collection is empty.
		/// </summary>
		public ErpSyncLogRow Find(Predicate<ErpSyncLogRow> condition)
		{
			foreach (ErpSyncLogRow row in _innerList)
			{
				if (condition(row))
					return row;
			}
			return null;
		}

		/// <summary>
		/// The result is a new collection that holds the same row objects, not copies.
		/// </summary>
		public ErpSyncLogRows FindAll(Predicate<ErpSyncLogRow> condition)
		{
			ErpSyncLogRows resultList = CreateNew();
			foreach (ErpSyncLogRow row in _innerList)
			{
				if (condition(row))
					resultList.Add(row);
			}

			return resultList;
		}

		#endregion Special SO methods

		#region Creating new instances

		public static ErpSyncLogRows CreateNew()
		{
			return (ErpSyncLogRows)ClassFactory.Create(typeof(ErpSyncLogRows));
		}

		#endregion Creating new instances

		#region Query methods

		public static async Task<ErpSyncLogRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToErpSyncLogRowsAsync(cancellationToken);
		}

		#endregion Query methods

		#region Custom methods

		public static async Task<ErpSyncLogRows> GetFromReaderAsync(SoDataReader reader, ErpSyncLogTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			ErpSyncLogRows result = CreateNew();
			// Reads until the reader is exhausted, so an empty reader yields an empty collection.
			// Each row is built from the reader's current position.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(ErpSyncLogRow.GetFromReader(reader, tableInfo));

			return result;
		}

		#endregion Custom methods

		#region List type methods

		public ErpSyncLogRow this[int index] => (ErpSyncLogRow)_innerList[index];

		public int Add(ErpSyncLogRow row) => base.Add(row);

		public ErpSyncLogRows AddRange(IEnumerable<ErpSyncLogRow> rows)
		{
			foreach (ErpSyncLogRow row in rows)
				base.Add(row);

			return this;
		}

		public ErpSyncLogRow AddNew()
		{
			ErpSyncLogRow row = (ErpSyncLogRow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(ErpSyncLogRow row)
		{
			base.Remove(row);
		}
		
		/// <summary>
		/// The row's sentries are removed while the index writes its values into the row, then
		/// added back, so those values are set while no sentry is attached.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			var row = (ErpSyncLogRow)ClassFactory.Create(typeof(ErpSyncLogRow));

			if (_idx != null)
			{
				var sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}

			return row;
		}

		public ErpSyncLogRow[] ToArray()
		{
			return (ErpSyncLogRow[])_innerList.ToArray(typeof(ErpSyncLogRow));
		}

		#endregion List type methods

		/// <summary>
		/// Prints the count and at most the first five rows. For example, 7 rows give "7 :", five
		/// row lines, then "..." because the count exceeds 5.
		/// </summary>
		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.AppendFormat("{0} :", this.Count);
			for(var i = 0; i < Math.Min(5, this.Count); i++)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if(this.Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);
			
			return sb.ToString();
		}
	}
}
