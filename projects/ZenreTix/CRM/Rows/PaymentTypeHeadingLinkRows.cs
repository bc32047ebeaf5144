using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	///    Contains one or more <see cref="PaymentTypeHeadingLinkRow" />-s.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class PaymentTypeHeadingLinkRows : TableRowsBase
	{
		/// <summary>
		/// The index passed in decides the query this collection represents and the defaults
		/// stamped onto rows made by AddNew.
		/// </summary>
		internal PaymentTypeHeadingLinkRows(PaymentTypeHeadingLinkRow.PaymentTypeHeadingLinkRowIdxBase idx) : base(idx) { }

		/// <summary>
		///    Iterate through collection.
		/// </summary>
		/// <param name="whatToDo">Called on each row.</param>
		public void ForEach(Action<PaymentTypeHeadingLinkRow> whatToDo)
		{
			foreach (PaymentTypeHeadingLinkRow row in _innerList)
			{
				whatToDo(row);
			}
		}

		/// <summary>
		///    Find the first row in collection matching condition.
		/// </summary>
		/// <param name="condition">Search criteria</param>
		/// <returns>The first row from the collections that matches the criteria, or <c>null</c>.</returns>
		public PaymentTypeHeadingLinkRow? Find(Predicate<PaymentTypeHeadingLinkRow> condition)
		{
			foreach (PaymentTypeHeadingLinkRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}
			}
			return null;
		}

		/// <summary>
		///    Find all rows in collection matching condition.
		/// </summary>
		/// <param name="condition">Search criteria</param>
		/// <returns>All rows from the collections that matches the criteria.</returns>
		public PaymentTypeHeadingLinkRows FindAll(Predicate<PaymentTypeHeadingLinkRow> condition)
		{
			var retVal = CreateNew();
			foreach (PaymentTypeHeadingLinkRow row in _innerList)
			{
				if (condition(row))
				{
					retVal.Add(row);
				}
			}
			return retVal;
		}

		/// <summary>
		///    Instantiates a new <see cref="PaymentTypeHeadingLinkRows" />.
		/// </summary>
		public static PaymentTypeHeadingLinkRows CreateNew()
		{
			// Creation goes through the class factory so a registered derived type can replace
			// this collection.
			return (PaymentTypeHeadingLinkRows)ClassFactory.Create(typeof(PaymentTypeHeadingLinkRows));
		}

		/// <summary>
		///    Fills newly instantiated <see cref="PaymentTypeHeadingLinkRows" /> with rows based on the query, and then returns it.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		public static async Task<PaymentTypeHeadingLinkRows> GetFromCustomSearchAsync(
			CustomSearch query,
			CancellationToken cancellationToken = default
		)
		{
			return await query.ToPaymentTypeHeadingLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		///    Fills newly instantiated <see cref="PaymentTypeHeadingLinkRows" /> with rows based on the query, and then returns it.
		/// </summary>
		/// <param name="paymentTypeId">Query parameter.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		public static async Task<PaymentTypeHeadingLinkRows> GetFromIdxPaymentTypeIdAsync(
			System.Int32 paymentTypeId,
			CancellationToken cancellationToken = default
		)
		{
			// The index both filters the query by payment type and, through UpdateRow, presets
			// PaymentTypeId on new child rows.
			return await new IdxPaymentTypeId(paymentTypeId).ToPaymentTypeHeadingLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		///    Fills newly instantiated <see cref="PaymentTypeHeadingLinkRows" /> with rows based on the query, and then returns it.
		/// </summary>
		/// <param name="headingId">Query parameter.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		public static async Task<PaymentTypeHeadingLinkRows> GetFromIdxHeadingIdAsync(
			System.Int32 headingId,
			CancellationToken cancellationToken = default
		)
		{
			// The index both filters the query by heading and, through UpdateRow, presets
			// HeadingId on new child rows.
			return await new IdxHeadingId(headingId).ToPaymentTypeHeadingLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		///    Fills newly instantiated <see cref="PaymentTypeHeadingLinkRows" /> with rows from the supplied reader, and then returns it.
		/// </summary>
		/// <param name="reader">Datasource.</param>
		/// <param name="tableInfo">Datasource.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		public static async Task<PaymentTypeHeadingLinkRows> GetFromReaderAsync(
			SoDataReader reader,
			PaymentTypeHeadingLinkTableInfo tableInfo,
			CancellationToken cancellationToken = default
		)
		{
			var retVal = CreateNew();

			// The reader is consumed until exhausted; an empty result gives an empty collection,
			// not null.
			while (await reader.ReadAsync(cancellationToken))
			{
				retVal.Add(PaymentTypeHeadingLinkRow.GetFromReader(reader, tableInfo));
			}

			return retVal;
		}

		/// <summary>
		///   Iterates through all <see cref="PaymentTypeHeadingLinkRow" />-s in this collection.
		/// </summary>
		/// <param name="index"></param>
		public new PaymentTypeHeadingLinkRow this[int index]
		{
			get { return (PaymentTypeHeadingLinkRow)_innerList[index]; }
		}

		/// <summary>
		///    Adds the <see cref="PaymentTypeHeadingLinkRow" /> to the end of the collection.
		/// </summary>
		/// <param name="row"></param>
		public new int Add(PaymentTypeHeadingLinkRow row)
		{
			// Hides the base Add so only PaymentTypeHeadingLinkRow can be added through this type.
			return base.Add(row);
		}

		/// <summary>
		///    Adds all supplied <see cref="PaymentTypeHeadingLinkRow" />-s to the end of the collection.
		/// </summary>
		/// <param name="rows"></param>
		public PaymentTypeHeadingLinkRows AddRange(IEnumerable<PaymentTypeHeadingLinkRow> rows)
		{
			foreach (PaymentTypeHeadingLinkRow row in rows)
			{
				base.Add(row);
			}

			return this;
		}

		/// <summary>
		///    Creates a new <see cref="PaymentTypeHeadingLinkRow" /> and adds it to the end of the collection.
		/// </summary>
		public PaymentTypeHeadingLinkRow AddNew()
		{
			// CreateChild applies the index values before the row is added, so the new row already
			// matches this collection's filter.
			var retVal = (PaymentTypeHeadingLinkRow)CreateChild();

			base.Add(retVal);

			return retVal;
		}

		/// <summary>
		///    Removes the specified <see cref="PaymentTypeHeadingLinkRow" /> from the collection.
		/// </summary>
		/// <param name="row"></param>
		public new void Remove(PaymentTypeHeadingLinkRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		///    Returns a new instance of (derived from) <see cref="PaymentTypeHeadingLinkRow" />.
		/// </summary>
		protected override TableRowBase CreateChild()
		{
			// The factory is used so a registered derived row type is created instead of the base
			// row.
			var newRow = (PaymentTypeHeadingLinkRow)ClassFactory.Create(typeof(PaymentTypeHeadingLinkRow));

			if (_idx != null)
			{
				// Sentries are detached while the index writes its values, so setting those fields
				// is not treated as a change, then restored.
				var sentries = RemoveSentriesFrom(newRow);
				_idx.UpdateRow(newRow);
				newRow.Sentries.Add(sentries);
			}
			return newRow;
		}

		/// <summary>
		/// Copies the elements of the collection to a new array.
		/// </summary>
		/// <returns>An array containing copies of the elements of the collection.</returns>
		public PaymentTypeHeadingLinkRow[] ToArray()
		{
			// Works only while every element is a PaymentTypeHeadingLinkRow, which the typed Add
			// and AddRange keep true.
			return (PaymentTypeHeadingLinkRow[])_innerList.ToArray(typeof(PaymentTypeHeadingLinkRow));
		}

		/// <summary> 
		///    Developer-friendly representation of the row's contents.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// At most five rows are listed, with an ellipsis when there are more; the total count
			// is always shown first.
			for (int i = 0; i < Math.Min(5, Count); i++)
			{
				sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
			{
				sb.AppendFormat("{0}...", System.Environment.NewLine);
			}

			return sb.ToString();
		}

		/// <summary>
		///    Base for index objects.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class PaymentTypeHeadingLinkRowsIdx : PaymentTypeHeadingLinkRow.PaymentTypeHeadingLinkRowIdxBase
		{ }

		/// <summary>
		///   Table index by paymentTypeId.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxPaymentTypeId : PaymentTypeHeadingLinkRows.PaymentTypeHeadingLinkRowsIdx
		{
			private Int32 _paymentTypeId;

			/// <param name="paymentTypeId">Constructor fills in the search parameters.</param>
			public IdxPaymentTypeId(Int32 paymentTypeId)
			{
				_paymentTypeId = paymentTypeId;
			}

			/// <summary>
			///   Changing the search parameter triggers a re-sort of collection.
			/// </summary>
			public Int32 PaymentTypeId
			{
				get { return _paymentTypeId; }
				set
				{
					_paymentTypeId = value;
					// The new value applies to later queries and to rows created afterwards, not
					// to rows already in the collection.
					OnIndexChanged();
				}
			}

			/// <summary>
			///    Copies search parameters to row version.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((PaymentTypeHeadingLinkRow)baseRow).PaymentTypeId = _paymentTypeId;
			}

			/// <summary>
			///   Restricts the rows of this collection to those with values in the paymentTypeId column equal to the provided value.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.PaymentTypeId.Equal(S.Parameter(_paymentTypeId)); }
			}
		}

		/// <summary>
		///   Table index by headingId.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class IdxHeadingId : PaymentTypeHeadingLinkRows.PaymentTypeHeadingLinkRowsIdx
		{
			private Int32 _headingId;

			/// <param name="headingId">Constructor fills in the search parameters.</param>
			public IdxHeadingId(Int32 headingId)
			{
				_headingId = headingId;
			}

			/// <summary>
			///   Changing the search parameter triggers a re-sort of collection.
			/// </summary>
			public Int32 HeadingId
			{
				get { return _headingId; }
				set
				{
					_headingId = value;
					// The new value applies to later queries and to rows created afterwards, not
					// to rows already in the collection.
					OnIndexChanged();
				}
			}

			/// <summary>
			///    Copies search parameters to row version.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((PaymentTypeHeadingLinkRow)baseRow).HeadingId = _headingId;
			}

			/// <summary>
			///   Restricts the rows of this collection to those with values in the headingId column equal to the provided value.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return TableInfo.HeadingId.Equal(S.Parameter(_headingId)); }
			}
		}

		/// <summary>
		///   Table custom query.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PaymentTypeHeadingLinkRows.PaymentTypeHeadingLinkRowsIdx
		{
			/// <summary>
			/// Stays null until a restriction is set, so a new search has no filter at all.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The order-by is created once and exposed read-only, so callers add sort columns
				// to this instance rather than replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// Copies search parameters to row version.
			public override void UpdateRow(TableRowBase row)
			{
			}

			/// <summary>
			///   The constructed filter.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}

			/// <summary>
			///   The sort ordering.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			///    The filter.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			///    The ordering, which contains 0 or more columns to sort by.
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// Simplifies adding a restriction.
			/// <param name="rightHandSide">Right hand argument to the "and" operation.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction added becomes the whole filter, whether it came through
				// And or Or.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}

			}

			/// Simplifies adding a restriction.
			/// <param name="rightHandSide">Right hand argument to the "or" operation.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Combining is left to right with no grouping: an And followed by an Or gives (a
				// and b) or c.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}

			}
		}
	}
}
