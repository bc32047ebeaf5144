using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.SQL.ResultSets;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// SListCustomerRows
	/// </summary>
	[ExcludeFromCodeCoverage]
 	public class SListCustomerRows : TableRowsBase
	{
		/// <summary>
		/// The index given here becomes _idx. CreateChild uses it to stamp new rows with the
		/// index's key values.
		/// </summary>
		internal SListCustomerRows(SListCustomerRow.SListCustomerRowIdxBase idx) : base(idx)
		{}

		/// <summary>
		/// Preforms whatToDo on each item in SListCustomerRows
		/// </summary>
		/// <param name="whatToDo">An Action type that is performed on each item</param>
		public void ForEach(Action<SListCustomerRow> whatToDo)
		{
			// _innerList must not be changed while the action runs, because the loop is still
			// enumerating it.
			foreach (SListCustomerRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		/// Returns the first item that fulfills the Predicate or null
		/// </summary>
		/// <param name="condition">A Predicate type that retrurns the first instance of an item where true</param>
		public SListCustomerRow Find(Predicate<SListCustomerRow> condition)
		{
			// This is a linear scan in list order, so the first matching row by position wins. It
			// returns null when there is no match, including on an empty list.
			foreach (SListCustomerRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			return null;
		}

		/// <summary>
		/// Returns an SListCustomerRows containing all the items in the list that fulfill the Predicate. The new list can be empty.
		/// </summary>
		/// <param name="condition">A Predicate type that retrurns the first instance of an item where true</param>
		public SListCustomerRows FindAll(Predicate<SListCustomerRow> condition)
		{
			// The result is made through the class factory without an index, so rows added to it
			// are not stamped. The same row objects are shared with this list, not copied.
			SListCustomerRows newRows = CreateNew();

			foreach (SListCustomerRow row in _innerList)
			{
				if (condition(row))
				{
					newRows.Add(row);
				}
			}
			return newRows;
		}

		/// <summary>
		/// Create new SListCustomerRows
		/// </summary>
		/// <returns>The new instance</returns>
		public static SListCustomerRows CreateNew()
		{
			// Creation goes through ClassFactory so that a registered subclass can be returned.
			// The cast fails if the factory yields a type that is not an SListCustomerRows.
			return (SListCustomerRows)ClassFactory.Create(typeof(SListCustomerRows));
		}

		/// <summary>
		/// Get SListCustomerRows from the given CustomSearch.
		/// </summary>
		/// <param name="query">CustomSearch containing Restriction.</param>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>Task SListCustomerRows</returns>
		public static async Task<SListCustomerRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToSListCustomerRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Get SListCustomerRows from the given ListId.
		/// </summary>
		/// <param name="listId">ListId.</param>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>Task SListCustomerRows</returns>
		public static async Task<SListCustomerRows> GetFromIdxListIdAsync(int listId, CancellationToken cancellationToken = default)
		{
			return await new IdxListId(listId).ToSListCustomerRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Get SListCustomerRows from the given CustomerId.
		/// </summary>
		/// <param name="customerId">CustomerId.</param>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>Task SListCustomerRows</returns>
		public static async Task<SListCustomerRows> GetFromIdxCustomerIdAsync(int customerId, CancellationToken cancellationToken = default)
		{
			return await new IdxCustomerId(customerId).ToSListCustomerRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Get SListCustomerRows from the given SoReader.
		/// </summary>
		/// <param name="reader">SoReader containg a resultset for a select-query</param>
		/// <param name="tableInfo">tableInfo for the table</param>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>Task SListCustomerRows</returns>
		public static async Task<SListCustomerRows> GetFromReaderAsync(SoDataReader reader, SListCustomerTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			SListCustomerRows result = CreateNew();
			// Rows are read until the reader is exhausted. An empty result set gives an empty
			// collection, never null.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(SListCustomerRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		/// <summary>
		/// Gets the item at the position index.
		/// </summary>
		public SListCustomerRow this[int index]
		{
			// An index outside 0 to Count minus 1 throws from the inner list.
			get { return (SListCustomerRow)_innerList[index]; }
		}

		/// <summary>
		/// Add one row to the list.
		/// </summary>
		public int Add(SListCustomerRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Add a range of rows to the list.
		/// </summary>
		public SListCustomerRows AddRange(System.Collections.Generic.IEnumerable<SListCustomerRow> rows)
		{
			// Rows are added one by one through base.Add. A null sequence throws before anything
			// is added, while a failure partway leaves the earlier rows in the list.
			foreach (SListCustomerRow row in rows)
			{
				base.Add(row);
			}
			return this;
		}

		/// <summary>
		/// Adds an new row to the list.
		/// </summary>
		public SListCustomerRow AddNew()
		{
			// CreateChild applies the index key, so a row from AddNew already carries the ListId
			// or CustomerId of the index that loaded this collection.
			SListCustomerRow r = (SListCustomerRow)CreateChild();
			base.Add(r);
			return r;
		}

		/// <summary>
		/// Remove a row from the list.
		/// </summary>
		public void Remove(SListCustomerRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Create a specialized child, typically a TableRow.
		/// </summary>
		/// <returns>The created child.</returns>
		protected override TableRowBase CreateChild()
		{
			// The row is built through ClassFactory, like the collection, so a registered subclass
			// can be substituted.
			SListCustomerRow childRow = (SListCustomerRow)ClassFactory.Create(typeof(SListCustomerRow));

			if (_idx != null)
			{
				// If this is a child of the SListCustomerRows with an index, 
				// we must preserve any sentries added for the row, and set it
				// with an index and asign the sentries back to the row.
				SentryCollection s = RemoveSentriesFrom(childRow);

				_idx.UpdateRow(childRow);

				childRow.Sentries.Add(s);
			}

			return childRow;
		}

		/// <summary>
		/// Convert to array.
		/// </summary>
		/// <returns>The rows in array format.</returns>
		public SListCustomerRow[] ToArray()
		{
			return (SListCustomerRow[])_innerList.ToArray(typeof(SListCustomerRow));
		}

		/// <summary>
		/// For debug purposes
		/// </summary>
		/// <returns>A string.</returns>
		public override string ToString()
		{
			StringBuilder res = new StringBuilder();
			// The output shows the count and then at most five rows. An ellipsis marks that more
			// rows exist, so large collections stay readable in a debugger.
			res.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); i++)
				res.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5) res.AppendFormat("{0}...", Environment.NewLine);
			return res.ToString();
		}


		/// <summary>
		/// This is the base class for the usable indexes in SListCustomerRows.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class SListCustomerRowsIdx : SListCustomerRow.SListCustomerRowIdxBase
		{
			#region Constructing and disposing

			/// <summary>
			/// Creates a new instance of the SListCustomerRowsIdx class.
			/// </summary>
			protected SListCustomerRowsIdx() { }
			#endregion
		}

		/// <summary>
		/// Restrict set of SListCustomerRows using ListId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxListId : SListCustomerRowsIdx
		{
			#region Private fields

			private int _listId;

			#endregion
			#region Constructing and disposing

			/// <summary>
			/// Creates a new instance of the SListCustomerRowsIdx.IdxListId class.
			/// </summary>
			public IdxListId(int listId)
			{
				_listId = listId;
			}
			#endregion

			#region Public properties

			/// <summary>
			/// The value to restrict set of SListCustomerRows.
			/// </summary>
			public int ListId
			{
				get { return _listId; }
				set
				{
					// A changed key is reported through OnIndexChanged, so whatever depends on the
					// index can react. The constructor sets the field directly and does not raise
					// the notification.
					_listId = value;
					OnIndexChanged();
				}
			}

			#endregion

			#region Public overrides

			/// <summary>
			/// Update child with current restriction parameters.
			/// </summary>
			/// <param name="baseRow">The row to be updated.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SListCustomerRow)baseRow).ListId = _listId;
			}

			#endregion

			#region Protected overrides

			/// <summary>
			/// Returns the restriction.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// The value is sent as a query parameter, not inlined into the SQL text.
					return TableInfo.ListId.Equal(S.Parameter(_listId));
				}
			}
			#endregion
		}

		/// <summary>
		/// Restrict set of SListCustomerRows using CustomerId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class IdxCustomerId : SListCustomerRowsIdx
		{
			#region Private fields

			private int _customerId;

			#endregion
			#region Constructing and disposing

			/// <summary>
			/// Creates a new instance of the SListCustomerRowsIdx.IdxCustomerId class.
			/// </summary>
			public IdxCustomerId(int customerId)
			{
				_customerId = customerId;
			}
			#endregion

			#region Public properties

			/// <summary>
			/// The value to restrict set of SListCustomerRows.
			/// </summary>
			public int CustomerId
			{
				get { return _customerId; }
				set
				{
					// A changed key is reported through OnIndexChanged, as with IdxListId.ListId.
					_customerId = value;
					OnIndexChanged();
				}
			}

			#endregion

			#region Public overrides

			/// <summary>
			/// Update child with current restriction parameters.
			/// </summary>
			/// <param name="baseRow">The row to be updated.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((SListCustomerRow)baseRow).CustomerId = _customerId;
			}

			#endregion

			#region Protected overrides

			/// <summary>
			/// Returns the restriction.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					return TableInfo.CustomerId.Equal(S.Parameter(_customerId));
				}
			}
			#endregion
		}


		/// <summary>
		/// Index containing a restriction.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SListCustomerRowsIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Creates an index without a restriction. You may then use the Restriction property or the RestrictionAnd method to set the restriction.
			/// </summary>
			public CustomSearch()
			{
				// The order starts empty and is filled through the OrderBy property. The reference
				// is fixed, so callers change its contents rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Does nothing, implemented to satisfy base class requirement.
			/// </summary>
			/// <param name="row">The row to be updated.</param>
			public override void UpdateRow(TableRowBase row)
			{

			}

			/// <summary>
			/// The database restriction applied by this index. Do not use this property directly, use the protected InnerRestriction property instead.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// This stays null until a restriction is set, so a query run before then has
					// no restriction from this index.
					return _restriction;
				}
			}

			/// <summary>
			/// The OrderBy object applied by this index. Do not use this property directly, use the protected InnerOrderBy property instead.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// The restriction this index uses. This property is writable and you may set any restriction.
			/// </summary>
			public Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					// Setting this replaces the whole restriction, including anything built up by
					// RestrictionAnd or RestrictionOr. Null clears it.
					_restriction = value;
				}
			}

			/// <summary>
			/// You may use this property to manipulate the OrderBy. Use it to sort the rows as you want. 
			/// Use its Add method to sort on one or more columns.
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}

			/// <summary>
			/// Adds a new restriction to the existing one, effectively ANDing.
			/// </summary>
			/// <param name="rightHandSide">The restriction to AND with the existing restriction.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call just adopts the given restriction. Later calls combine it with
				// what is already there, so the calls can be chained in any order starting from
				// empty.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Adds a new restriction to the existing one, effecitvely ORring. 
			/// If the current restriction is a _and_ clause, using this method will not have the desired effect of reduced result, because the OR-operator is stronger than the AND-operator.
			/// </summary>
			/// <param name="rightHandSide">The restriction to OR with the existing restriction.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// The new term is ORed onto the whole existing expression, so the order of the
					// And and Or calls determines how the combined restriction is grouped.
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}
