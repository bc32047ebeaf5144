using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using Factory = ZenreTix.Factory.ClassFactory;


namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A collection of <see cref="ItemConfigRow"/> rows.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ItemConfigRows : TableRowsBase
	{
		#region ctor
		/// <summary>
		/// Empty ctor is not allowed.
		/// </summary>
		internal ItemConfigRows(ItemConfigRow.ItemConfigRowIdxBase idx) : base(idx) { }
		#endregion

		#region "Functional style helper functions"
		/// <summary>
		/// Perform an action for each row.
		/// </summary>
		/// <param name="whatToDo">The action to perform.</param>
		public void ForEach(Action<ItemConfigRow> whatToDo)
		{
			// Enumerates the inner list directly, so the action must not add or remove rows from
			// this collection.
			foreach (ItemConfigRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Find the specified row.
		/// </summary>
		/// <param name="condition">True if this is the row to search for.</param>
		/// <returns>Null if no row is found.</returns>
		public ItemConfigRow Find(Predicate<ItemConfigRow> condition)
		{
			foreach (ItemConfigRow row in _innerList)
			{
				// Returns the first match in list order; later matches are ignored.
				if (condition(row)) return row;
			}
			return null;
		}

		/// <summary>
		/// Find the subset of rows that fulfils a condition.
		/// </summary>
		/// <param name="condition">True if this row should be select.</param>
		/// <returns>The rows fulfilling the condition.</returns>
		public ItemConfigRows FindAll(Predicate<ItemConfigRow> condition)
		{
			// The result is built through the factory, with no index, so adding a row to it does
			// not change the row's Domain or ItemId.
			ItemConfigRows result = CreateNew();
			foreach (ItemConfigRow row in _innerList)
			{
				// The same row objects are shared with this collection; they are not copied.
				if (condition(row)) result.Add(row);
			}
			return result;
		}
		#endregion

		#region "Get rows"

		/// <summary>
		/// Creates an empty <see cref="ItemConfigRows"/> object.
		/// </summary>
		public static ItemConfigRows CreateNew()
		{
			// Rows are built through the class factory rather than by direct construction, so a
			// registered subtype can be used in their place.
			return (ItemConfigRows)Factory.ClassFactory.Create(typeof(ItemConfigRows));
		}

		/// <summary>
		/// Get the rows from this query. If needed you can execute it again.
		/// </summary>
		public static async System.Threading.Tasks.Task<ItemConfigRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			// Each call runs the query again, so the same CustomSearch can be reused to refresh
			// the rows.
			return await query.ToItemConfigRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Return the rows that has the specified value in the <see cref="ItemConfigRow.Domain"/> field.
		/// </summary>
		public static async System.Threading.Tasks.Task<ItemConfigRows> GetFromIdxDomainAsync(System.Int32 domain, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxDomain(domain).ToItemConfigRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Return the rows that has the specified value in the <see cref="ItemConfigRow.ItemId"/> field.
		/// </summary>
		public static async System.Threading.Tasks.Task<ItemConfigRows> GetFromIdxItemIdAsync(System.Int32 itemId, System.Threading.CancellationToken cancellationToken = default)
		{
			return await new IdxItemId(itemId).ToItemConfigRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Gets the rows from the specified reader. 
		/// </summary>
		/// <param name="reader">The reader that has executed a command in which the result contains the data for one or more rows from the ItemConfig table.</param>
		/// <param name="tableInfo">The <see cref="ItemConfigTableInfo"/> class that is used to get the columns from the reader.</param>
		public static async System.Threading.Tasks.Task<ItemConfigRows> GetFromReaderAsync(SoDataReader reader, ItemConfigTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			ItemConfigRows result = CreateNew();
			// Reads until the reader is exhausted and takes every remaining row. An empty result
			// gives an empty collection, never null.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(ItemConfigRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}
		#endregion

		#region "Collection members"
		/// <summary>
		/// Gets the row at the specified index.
		/// </summary>
		/// <param name="index">Index of the row.</param>
		public ItemConfigRow this[int index]
		{
			// The index is not checked here, so an index out of range throws from the inner list.
			get { return (ItemConfigRow)_innerList[index]; }
		}

		/// <summary>
		/// Add a row to the collection.
		/// </summary>
		/// <param name="row">The row to add.</param>
		/// <returns>The index of the added row.</returns>
		public int Add(ItemConfigRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Add a set of rows to the collection.
		/// </summary>
		/// <param name="rows">The rows to add.</param>
		/// <returns>This collection.</returns>
		public ItemConfigRows AddRange(IEnumerable<ItemConfigRow> rows)
		{
			foreach (ItemConfigRow row in rows)
			{
				// Uses the base Add directly, so the index is not applied to these rows, and
				// duplicates are kept.
				base.Add(row);
			}
			return this;
		}

		/// <summary>
		/// Create a new row, add it to the collection and return it.
		/// </summary>
		public ItemConfigRow AddNew()
		{
			// CreateChild stamps the index's field values on the new row, so it matches this
			// collection's query when inserted.
			ItemConfigRow row = (ItemConfigRow)CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Remove a row from the collection.
		/// </summary>
		/// <param name="row">The row to remove.</param>
		public void Remove(ItemConfigRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Create a new row that fulfils the index of this collection.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			ItemConfigRow row = (ItemConfigRow)Factory.ClassFactory.Create(typeof(ItemConfigRow));
			if (_idx != null)
			{
				// The sentries are detached while the index sets fields, then put back. This keeps
				// those field writes from being checked against field-level access.
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}

		/// <summary>
		/// Copy the rows to an array.
		/// </summary>
		public ItemConfigRow[] ToArray()
		{
			// The typed ToArray overload is needed because the inner list is untyped; the cast
			// fails if it holds a row of another type.
			return (ItemConfigRow[])_innerList.ToArray(typeof(ItemConfigRow));
		}

		/// <summary>
		/// The number of rows followed by the first few rows.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Lists at most five rows; for example, with 8 rows the text shows "8 :", five row
			// lines and then "...".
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
		#endregion

		#region ItemConfigRows Indexes
		/// <summary>
		/// Helper base class for ItemConfigRows indexes
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class ItemConfigRowsIdx : ItemConfigRow.ItemConfigRowIdxBase
		{
			/// <summary>
			/// Internal ctor
			/// </summary>
			protected ItemConfigRowsIdx() {}
		}
		#endregion

		#region ItemConfigRows Index IdxDomain
		/// <summary>
		/// Helper class for getting rows with a <see cref="ItemConfigRow.Domain"/> field that fulfills a condition.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxDomain : ItemConfigRowsIdx
		{
			private System.Int32 _domain;

			/// <summary>
			/// Whatever <see cref="ItemConfigRow"/> created by this instance should be placed in this index too.
			/// </summary>
			/// <param name="domain">Value that the <see cref="ItemConfigRow.Domain"/> field should have.</param>
			public IdxDomain(System.Int32 domain)
			{
				_domain = domain;
			}

			/// <summary>
			/// Gets or sets the value that the <see cref="ItemConfigRow.Domain"/> field should have in <see cref="ItemConfigRow"/> created by this instance.
			/// </summary>
			public System.Int32 Domain
			{
				get { return _domain; }
				set
				{
					// Changing the key raises OnIndexChanged, so anything bound to this index can
					// reload its rows.
					_domain = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// This is called from base class ItemConfigRows indexes. After this the <see cref="ItemConfigRow"/> can be inserted into the database.
			/// </summary>
			/// <param name="baseRow">The row that should be updated.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				ItemConfigRow row = (ItemConfigRow)baseRow;
				// Only Domain is set; other fields keep the values the factory gave them.
				row.Domain = _domain;
			}

			/// <summary>
			/// This is an internal function.
			/// </summary>
			/// <returns>Gets A SQL restiction.</returns>
			protected override Restriction InnerRestriction
			{
				// The value is sent as a parameter rather than placed into the SQL text.
				get { return TableInfo.Domain.Equal(S.Parameter(_domain)); }
			}
		}
		#endregion

		#region ItemConfigRows Index IdxItemId
		/// <summary>
		/// Helper class for getting rows with a <see cref="ItemConfigRow.ItemId"/> field that fulfills a condition.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxItemId : ItemConfigRowsIdx
		{
			private System.Int32 _itemId;

			/// <summary>
			/// Whatever <see cref="ItemConfigRow"/> created by this instance should be placed in this index too.
			/// </summary>
			/// <param name="itemId">Value that the <see cref="ItemConfigRow.ItemId"/> field should have.</param>
			public IdxItemId(System.Int32 itemId)
			{
				_itemId = itemId;
			}

			/// <summary>
			/// Gets or sets the value that the <see cref="ItemConfigRow.ItemId"/> field should have in <see cref="ItemConfigRow"/> created by this instance.
			/// </summary>
			public System.Int32 ItemId
			{
				get { return _itemId; }
				set
				{
					_itemId = value;
					OnIndexChanged();
				}
			}

			/// <summary>
			/// This is called from base class ItemConfigRows indexes. After this the <see cref="ItemConfigRow"/> can be inserted into the database.
			/// </summary>
			/// <param name="baseRow">The row that should be updated.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				ItemConfigRow row = (ItemConfigRow)baseRow;
				// Only ItemId is set; other fields keep the values the factory gave them.
				row.ItemId = _itemId;
			}

			/// <summary>
			/// This is an internal function.
			/// </summary>
			/// <returns>Gets A SQL restiction.</returns>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.ItemId.Equal(S.Parameter(_itemId)); }
			}
		}
		#endregion

		#region ItemConfigRows Index CustomSearch
		/// <summary>
		/// This is a helper class to create custom queries.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : ItemConfigRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Creates a new instance of CustomSearch.
			/// </summary>
			public CustomSearch()
				: base()
			{
				// The order by object is created once and exposed read-only, so callers add sort
				// terms to it instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing; a custom search puts no values into rows.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			/// The restriction part of the where clause. This is null when no restrictions has been made.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			/// <summary>
			/// The order by part. Is not dependent on the restrictions.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get 
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Gets or sets the Restriction for this query. 
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set
				{ 
					// Unlike the key indexes, setting the restriction does not call
					// OnIndexChanged.
					_restriction = value;
				}
			}

			/// <summary>
			/// Get the OrderBy object for this query
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// A shortcut. If Restriction is null then the parameter is inserted in Restriction, 
			/// else Restriction is created as Restriction.And(newRestriction).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first term becomes the whole restriction, so no placeholder condition is
				// needed to start an And chain.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Each call wraps the existing restriction, so the terms are combined from
					// left to right: (a And b) And c.
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// A shortcut. If Restriction is null then the parameter is inserted in Restriction, 
			/// else Restriction is created as Restriction.Or(newRestriction).
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Mixing RestrictionAnd and RestrictionOr groups by call order, so a, And b,
					// Or c gives (a And b) Or c.
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
		#endregion
	}
}
