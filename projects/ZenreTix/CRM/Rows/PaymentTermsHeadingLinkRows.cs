/*
 * Holds a typed list of payment-terms-heading-link rows on top of TableRowsBase, loads such lists
 * through index objects, and offers search, add and display helpers. Each nested index class
 * supplies the SQL restriction used to load rows. Through UpdateRow it also stamps its key onto
 * every row the collection creates, so AddNew under IdxHeadingId(5) yields a row whose HeadingId
 * is already 5. CustomSearch instead builds an arbitrary restriction and ordering and leaves new
 * rows untouched.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Security;
using ZenreTix.CRM.VersionControl;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DataAccess.Shared;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class PaymentTermsHeadingLinkRows : TableRowsBase
	{
		/// <summary>
		/// The index is handed to the base class; CreateChild later consults _idx, which may be
		/// null.
		/// </summary>
		internal PaymentTermsHeadingLinkRows(PaymentTermsHeadingLinkRow.PaymentTermsHeadingLinkRowIdxBase idx) : base(idx)
		{ }

		public void ForEach(Action<PaymentTermsHeadingLinkRow> whatToDo)
		{
			foreach (PaymentTermsHeadingLinkRow row in _innerList)
				whatToDo.Invoke(row);
		}

		public PaymentTermsHeadingLinkRow Find(Predicate<PaymentTermsHeadingLinkRow> condition)
		{
			// Returns the first match in list order, or null when none matches or the list is
			// empty.
			foreach (PaymentTermsHeadingLinkRow row in _innerList)
			{
				if (condition.Invoke(row))
					return row;
			}
			return null;
		}
		public PaymentTermsHeadingLinkRows FindAll(Predicate<PaymentTermsHeadingLinkRow> condition)
		{
			// The result is a fresh collection from CreateNew holding the same row objects, not
			// copies, so changes to a found row show in this list too.
			PaymentTermsHeadingLinkRows foundRows = CreateNew();
			foreach (PaymentTermsHeadingLinkRow row in _innerList)
			{
				if (condition.Invoke(row))
					foundRows.Add(row);
			}
			return foundRows;
		}

		public static new PaymentTermsHeadingLinkRows CreateNew()
		{
			// Created through ClassFactory rather than new; the cast throws if the factory returns
			// another type.
			PaymentTermsHeadingLinkRows rows = (PaymentTermsHeadingLinkRows)ClassFactory.Create(typeof(PaymentTermsHeadingLinkRows));
			return rows;
		}

		public static async Task<PaymentTermsHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
	    {
            return await query.ToPaymentTermsHeadingLinkRowsAsync(cancellationToken);
	    }

		public static async Task<PaymentTermsHeadingLinkRows> GetFromIdxPaymentTermsIdAsync(int paymentTermsId, CancellationToken cancellationToken = default)
	    {
            // Each Idx lookup builds the matching index and lets its extension method run the
            // restricted query.
            return await new IdxPaymentTermsId(paymentTermsId).ToPaymentTermsHeadingLinkRowsAsync(cancellationToken);
		}
		public static async Task<PaymentTermsHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, CancellationToken cancellationToken = default)
	    {
            return await new IdxHeadingId(headingId).ToPaymentTermsHeadingLinkRowsAsync(cancellationToken);
		}
		
		public static async Task<PaymentTermsHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, Data.PaymentTermsHeadingLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
		{
			PaymentTermsHeadingLinkRows result = CreateNew();
			// Reads until the reader is exhausted, appending one row per record; the reader is
			// left at its end and is not closed here.
			while (await reader.ReadAsync(cancellationToken))
				result.Add(PaymentTermsHeadingLinkRow.GetFromReader(reader, tableInfo));
			return result;
		}

		public new PaymentTermsHeadingLinkRow this[int index]
		{
			get { return (PaymentTermsHeadingLinkRow)_innerList[index]; }
		}

		public int Add(PaymentTermsHeadingLinkRow row)
		{
			return base.Add(row);
		}

		public PaymentTermsHeadingLinkRows AddRange(IEnumerable<PaymentTermsHeadingLinkRow> rows)
		{
			foreach (PaymentTermsHeadingLinkRow row in rows)
				base.Add(row);
			// Returns this so calls can be chained.
			return this;
		} 

		public PaymentTermsHeadingLinkRow AddNew()
		{
			// CreateChild has already applied any index key before the row is added.
			PaymentTermsHeadingLinkRow row = (PaymentTermsHeadingLinkRow)CreateChild();
			Add(row);
			return row;
		}

		public void Remove(PaymentTermsHeadingLinkRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild() 
		{
			PaymentTermsHeadingLinkRow row = (PaymentTermsHeadingLinkRow)ClassFactory.Create(typeof(PaymentTermsHeadingLinkRow));
			// With an index, the row's sentries are detached while the index writes its key and
			// then put back, so the key is set with no sentries attached.
			if(_idx != null)
			{
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}
			return row;
		}		

		public PaymentTermsHeadingLinkRow[] ToArray()
		{
			return (PaymentTermsHeadingLinkRow[])_innerList.ToArray(typeof(PaymentTermsHeadingLinkRow));
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// Example: with 8 rows the text is "8 :" followed by rows 0 to 4 on separate lines and
			// a final "..." line.
			for (int i = 0; i < Math.Min(5, Count); ++i)
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
				sb.AppendFormat("{0}...", Environment.NewLine);

			return sb.ToString();
		}

		[ExcludeFromCodeCoverage]
		public abstract class PaymentTermsHeadingLinkRowsIdx : PaymentTermsHeadingLinkRow.PaymentTermsHeadingLinkRowIdxBase
		{
			protected PaymentTermsHeadingLinkRowsIdx() { }
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxPaymentTermsId : PaymentTermsHeadingLinkRowsIdx
		{
			private int _paymentTermsId;

			public IdxPaymentTermsId(int paymentTermsId)
			{
				_paymentTermsId = paymentTermsId;
			}

			public int PaymentTermsId
			{
				get { return _paymentTermsId; }
				set
				{
					_paymentTermsId = value;
					// Changing the key notifies the index through OnIndexChanged; the restriction
					// is rebuilt from the current value each time it is read.
					OnIndexChanged();
				}
			}

			/// <summary>
			/// Only the key column is set; the row's other fields are left as they are.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((PaymentTermsHeadingLinkRow)baseRow).PaymentTermsId = _paymentTermsId;
			}

			sealed protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.PaymentTermsId.Equal(S.Parameter(_paymentTermsId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
		public sealed class IdxHeadingId : PaymentTermsHeadingLinkRowsIdx
		{
			private int _headingId;

			public IdxHeadingId(int headingId)
			{
				_headingId = headingId;
			}

			public int HeadingId
			{
				get { return _headingId; }
				set
				{
					_headingId = value;
					OnIndexChanged();
				}
			}

			public override void UpdateRow(TableRowBase baseRow)
			{
				((PaymentTermsHeadingLinkRow)baseRow).HeadingId = _headingId;
			}

			sealed protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
				}
			}
		}

		[ExcludeFromCodeCoverage]
	    public sealed class CustomSearch : PaymentTermsHeadingLinkRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
				// The ordering exists from the start and has no setter, so callers add to the
				// object returned by OrderBy.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

		    /// <summary>
		    /// Does nothing, so rows created under a custom search get no preset values.
		    /// </summary>
		    public override void UpdateRow(TableRowBase row)
			{
			}

			sealed protected override Restriction InnerRestriction
			{
				get
				{
					// Null until Restriction is set or RestrictionAnd/RestrictionOr is called.
					return _restriction;
				}
			}

			sealed protected override OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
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

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition is stored as is, and later ones are combined on the left, so
				// RestrictionAnd(a), RestrictionOr(b), RestrictionAnd(c) gives (a Or b) And c.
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
    }
}
