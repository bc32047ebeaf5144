/*
 * Holds a typed, in-memory list of CreditedGroupLinkRow objects, together with index classes that
 * say which rows of the credited-group link table to load. IdxCreditedId and IdxGroupId each hold
 * one key value, turn it into an equality Restriction on their column, and write that key onto new
 * rows through UpdateRow. CustomSearch instead carries any restriction a caller builds with
 * And/Or, plus an order-by. The static GetFrom methods either build an index and await its
 * ToCreditedGroupLinkRowsAsync, or read rows straight from an open reader. Rows made through
 * AddNew pass through CreateChild, so they get the key of the index the collection was made with.
 */
using System.Linq;
using System.Text;
using ZenreTix;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System;
using System.Threading.Tasks;
using System.Threading;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class CreditedGroupLinkRows : TableRowsBase
    {
        [ExcludeFromCodeCoverage]
        public abstract class CreditedGroupLinkRowsIdx : CreditedGroupLinkRow.CreditedGroupLinkRowIdxBase {}

        [ExcludeFromCodeCoverage]
        public sealed class IdxCreditedId : CreditedGroupLinkRows.CreditedGroupLinkRowsIdx
        {
            private int _creditedId;

        public IdxCreditedId(int creditedId)
        {
            _creditedId = creditedId;
        }

        public int CreditedId
        {
            get { return _creditedId; }
            // The setter notifies the base through OnIndexChanged, but the constructor writes the
            // field directly and does not.
            set { _creditedId = value; OnIndexChanged(); }
        }

        /// <summary>
        /// CreateChild calls this, so a row added to a collection loaded by credited id gets that
        /// id without the caller setting it.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((CreditedGroupLinkRow)baseRow).CreditedId = _creditedId;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // The key goes into the SQL as a parameter, not as literal text, and is compared
                // with equality only.
                return TableInfo.CreditedId.Equal(S.Parameter(_creditedId));
            }
        }
        }

        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : CreditedGroupLinkRows.CreditedGroupLinkRowsIdx
        {
            private int _groupId;

        public IdxGroupId(int groupId)
        {
            _groupId = groupId;
        }

        public int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((CreditedGroupLinkRow)baseRow).GroupId = _groupId;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // Same pattern as IdxCreditedId, only on the GroupId column.
                return TableInfo.GroupId.Equal(S.Parameter(_groupId));
            }
        }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CreditedGroupLinkRows.CreditedGroupLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by is created up front and OrderBy has no setter, so callers add sort
                // terms to this one object and never meet a null.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key to write, so rows created under it are left as the
            /// factory made them.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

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

            public OrderBy OrderBy => _orderBy;
            
            /// <summary>
            /// The first call just adopts the argument; later calls wrap what is there. And(A),
            /// And(B), then Or(C) gives (A and B) or C, built strictly left to right.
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

        internal CreditedGroupLinkRows(CreditedGroupLinkRow.CreditedGroupLinkRowIdxBase idx)
        : base(idx)
        {
        }

		public void ForEach(Action<CreditedGroupLinkRow> whatToDo)
		{
			foreach (CreditedGroupLinkRow item in _innerList)
			{
				whatToDo(item);
			}
		}

		/// <summary>
		/// Scans in list order and returns the first match, or null when nothing matches or the
		/// list is empty.
		/// </summary>
		public CreditedGroupLinkRow Find(Predicate<CreditedGroupLinkRow> condition)
		{
			foreach (CreditedGroupLinkRow item in _innerList)
			{
				if (condition(item))
				{
					return item;
				}
			}
			return null;
		}

		/// <summary>
		/// The source collection is left unchanged; matching rows go into a fresh collection made
		/// by CreateNew.
		/// </summary>
		public CreditedGroupLinkRows FindAll(Predicate<CreditedGroupLinkRow> condition)
		{
			CreditedGroupLinkRows result = CreateNew();
			foreach (CreditedGroupLinkRow item in _innerList)
			{
				if (condition(item))
				{
					result.Add(item);
				}
			}
			return result;
		}

		public static CreditedGroupLinkRows CreateNew()
		{
			// Instances come from the class factory rather than the internal constructor, so they
			// are built without an index.
			return (CreditedGroupLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(CreditedGroupLinkRows));
		}

		public static async Task<CreditedGroupLinkRows> GetFromCustomSearchAsync(CreditedGroupLinkRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await query.ToCreditedGroupLinkRowsAsync(cancellationToken);
		}

		public static async Task<CreditedGroupLinkRows> GetFromIdxCreditedIdAsync(int creditedId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await new CreditedGroupLinkRows.IdxCreditedId(creditedId).ToCreditedGroupLinkRowsAsync(cancellationToken);
		}

		public static async Task<CreditedGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default(CancellationToken))
		{
			return await new CreditedGroupLinkRows.IdxGroupId(groupId).ToCreditedGroupLinkRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Reads until the reader runs out and makes one row per record; the reader is neither
		/// opened nor disposed here.
		/// </summary>
		public static async Task<CreditedGroupLinkRows> GetFromReaderAsync(SoDataReader reader, CreditedGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
		{
			CreditedGroupLinkRows result = CreateNew();
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(CreditedGroupLinkRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		public CreditedGroupLinkRow this[int index]
		{
			get { return (CreditedGroupLinkRow)_innerList[index]; }
		}

		public int Add(CreditedGroupLinkRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Returns this, so calls can be chained onto the same collection.
		/// </summary>
		public CreditedGroupLinkRows AddRange(IEnumerable<CreditedGroupLinkRow> rows)
		{
			foreach (CreditedGroupLinkRow item in rows)
			{
				base.Add(item);
			}
			return this;
		}

		/// <summary>
		/// Goes through CreateChild instead of the factory directly, so the new row gets the index
		/// key before it is added.
		/// </summary>
		public CreditedGroupLinkRow AddNew()
		{
			var newRow = (CreditedGroupLinkRow)CreateChild();
			base.Add(newRow);
			return newRow;
		}

		public void Remove(CreditedGroupLinkRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			CreditedGroupLinkRow row = (CreditedGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(CreditedGroupLinkRow));
			// With no index the row is returned untouched. Otherwise the row's sentries are taken
			// off while the index writes its key fields, then put back.
			if (_idx != null)
			{
				SentryCollection sc = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sc);
			}
			return row;
		}

		public CreditedGroupLinkRow[] ToArray()
		{
			return (CreditedGroupLinkRow[])_innerList.ToArray(typeof(CreditedGroupLinkRow));
		}

		/// <summary>
		/// Shows the count and at most five rows. With 7 rows the output is "7 :", five row lines,
		/// then a line with "...".
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendFormat("{0} :", Count);
			for (int i = 0; i < Math.Min(5, Count); ++i)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count > 5)
			{
				sb.AppendFormat("{0}...", Environment.NewLine);
			}
			return sb.ToString();
		}
    }
}
