/*
 * Holds RejectReasonRow objects in a typed collection built on TableRowsBase, whose _innerList
 * stores the rows. New collections and rows are created through ClassFactory rather than
 * constructors. Rows are loaded either from a data reader or by running a CustomSearch.
 * CreateChild registers each new row with the collection's index, keeping the row's sentries aside
 * while it does so. The nested CustomSearch collects a restriction and an order by that describe
 * which rows a search loads.
 */
using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using System.Threading.Tasks;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Strongly typed collection of <see cref="ZenreTix.CRM.Rows.RejectReasonRow"/>.
	/// </summary>
	[ExcludeFromCodeCoverage] // Auto Generated
	public class RejectReasonRows : ZenreTix.CRM.Rows.TableRowsBase
	{
		#region Construct
		/// <summary>
		/// The index object is passed to the base class, which CreateChild later reads as _idx.
		/// </summary>
		internal RejectReasonRows(ZenreTix.CRM.Rows.RejectReasonRow.RejectReasonRowIdxBase idx)
			:base(idx)
		{
		}

		public void ForEach(Action<ZenreTix.CRM.Rows.RejectReasonRow> whatToDo)
		{
			foreach (RejectReasonRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Returns the first match in list order, or null when no row satisfies the condition.
		/// </summary>
		public ZenreTix.CRM.Rows.RejectReasonRow Find(Predicate<ZenreTix.CRM.Rows.RejectReasonRow> condition)
		{
			foreach (RejectReasonRow row in _innerList)
				if (condition(row))
					return row;
			return null;
		}

		/// <summary>
		/// The result is a separate collection created through CreateNew, so adding to it or
		/// removing from it does not change this one.
		/// </summary>
		public RejectReasonRows FindAll(Predicate<ZenreTix.CRM.Rows.RejectReasonRow> condition)
		{
			RejectReasonRows subSet = CreateNew();
			foreach (RejectReasonRow row in _innerList)
				if (condition(row))
					subSet.Add(row);
			return subSet;
		}
		#endregion

		#region CreateNew etc
		/// <summary>
		/// Creates a new typed instance of RejectReasonRows.
		/// </summary>
		public static ZenreTix.CRM.Rows.RejectReasonRows CreateNew()
		{
			// The factory decides the concrete type. If the object it returns is not a
			// RejectReasonRows, the cast throws.
			return (RejectReasonRows)ClassFactory.Create(typeof(RejectReasonRows));
		}

		/// <summary>
		/// Gets all rows in the collection using custom search.
		/// </summary>
		/// <param name="query">The custom search parameter.</param>
		public static async Task<ZenreTix.CRM.Rows.RejectReasonRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			return await query.ToRejectReasonRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets a collection of rows from a select query.
		/// </summary>
		public static async Task<ZenreTix.CRM.Rows.RejectReasonRows> GetFromReaderAsync(SoDataReader reader, RejectReasonTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			RejectReasonRows coll = CreateNew();
			// Reads until the reader is exhausted, leaving it past its last row. An empty result
			// gives an empty collection.
			while (await reader.ReadAsync(cancellationToken))
				coll.Add(RejectReasonRow.GetFromReader(reader, tableInfo));
			return coll;
		}
		#endregion

		#region Index access
		public RejectReasonRow this[int index]
		{
			get
			{
				return (RejectReasonRow)_innerList[index];
			}
		}
		#endregion

		#region Add
		/// <summary>
		/// Hides the base Add so that callers of this type can only pass a RejectReasonRow.
		/// </summary>
		public new int Add(ZenreTix.CRM.Rows.RejectReasonRow row)
		{
			return base.Add(row);
		}

		public ZenreTix.CRM.Rows.RejectReasonRows AddRange(IEnumerable<RejectReasonRow> rows)
		{
			foreach (RejectReasonRow aRow in rows)
				base.Add(aRow);
			// Returns the same collection so that calls can be chained.
			return this;
		}

		public ZenreTix.CRM.Rows.RejectReasonRow AddNew()
		{
			// CreateChild already registers the row with the index; Add then places it in the
			// list.
			ZenreTix.CRM.Rows.RejectReasonRow newRow = (ZenreTix.CRM.Rows.RejectReasonRow)CreateChild();
			Add(newRow);
			return newRow;
		}
		#endregion

		#region Remove
		public void Remove(ZenreTix.CRM.Rows.RejectReasonRow row)
		{
			base.Remove(row);
		}
		#endregion

		#region Misc
		protected override TableRowBase CreateChild()
		{
			RejectReasonRow row = (RejectReasonRow)ClassFactory.Create(typeof(RejectReasonRow));
			// Important insert, otherwise we can't find the row in the index.
			// If it's a new row it will be added later in the index sequence, if it's
			// an existing row, we must add it to the index, but ensure Sentry compliance.
			if (_idx != null)
			{
				// The row's sentries are taken off while the index is updated and added back
				// afterwards.
				ZenreTix.CRM.Security.SentryCollection oldSentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(oldSentries);
			}
			return row;
		}

		public RejectReasonRow[] ToArray()
		{
			return (RejectReasonRow[])_innerList.ToArray(typeof(RejectReasonRow));
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			// Prints the count and then at most the first five rows, each on its own line. For
			// example, 7 rows give "7 :", five row lines and a final "...".
			builder.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5,Count); i++)
				builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				builder.AppendFormat("{0}...", Environment.NewLine);

			return builder.ToString();
		}
		#endregion

		#region Nested classes
		[ExcludeFromCodeCoverage] // Auto Generated
		public abstract class RejectReasonRowsIdx : ZenreTix.CRM.Rows.RejectReasonRow.RejectReasonRowIdxBase
		{
			protected RejectReasonRowsIdx()
			{
			}
		}

		[ExcludeFromCodeCoverage] // Auto Generated
		public sealed class CustomSearch : ZenreTix.CRM.Rows.RejectReasonRows.RejectReasonRowsIdx
		{
			#region Fields
			private Restriction _restriction;
			private OrderBy _orderBy;
			#endregion

			#region Construct
			public CustomSearch()
			{
				// A search starts with an empty order by and a null restriction until one is set
				// or combined.
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}
			#endregion

			#region Methods
			/// <summary>
			/// A search only builds a query and has no rows to index, so this does nothing.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				// Not applicable
			}
			#endregion

			#region Properties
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

			public new Restriction Restriction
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
			/// There is no setter; callers change the order by through the object this property
			/// returns.
			/// </summary>
			public new OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			#endregion

			#region Restrictions
			/// <summary>
			/// The first call simply stores the restriction. For example, RestrictionAnd(A), then
			/// RestrictionAnd(B), then RestrictionOr(C) yields A.And(B) and then .Or(C) applied to
			/// that result.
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
			#endregion
		}
		#endregion
	}
}
