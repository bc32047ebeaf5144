/*
 * Typed collection of licence association link rows, with a custom search as its only index type.
 * Rows come either from an index, loaded when a handler factory is passed, or from a reader read
 * to its end. AddNew creates a child through ClassFactory and lets the collection's index write
 * its values onto it. The custom search holds a restriction, which the caller builds with
 * RestrictionAnd and RestrictionOr, and an order by.
 */
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Rows
{
    public class LicenceAssocLinkRows : TableRowsBase
    {
        internal LicenceAssocLinkRows(LicenceAssocLinkRow.LicenceAssocLinkRowIdxBase idx)
			: base(idx)
		{
		}

		/// <summary>
		/// Chains to the index constructor so the index is in place before RowsLoad reads the rows.
		/// </summary>
		internal LicenceAssocLinkRows(LicenceAssocLinkRow.LicenceAssocLinkRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
            : this(idx)
		{
			RowsLoad(tableRowHandlerFactory);
		}

		public static LicenceAssocLinkRows CreateNew()
		{
			return (LicenceAssocLinkRows)ClassFactory.Create(typeof(LicenceAssocLinkRows));
		}

        /// <summary>
        /// Relies on a conversion from the row index base to the collection type to build the
        /// result.
        /// </summary>
        public static LicenceAssocLinkRows GetFromCustomSearch(LicenceAssocLinkRows.CustomSearch query)
        {
            LicenceAssocLinkRows rows =
                (LicenceAssocLinkRows)(LicenceAssocLinkRow.LicenceAssocLinkRowIdxBase)query;

            return rows;
        }

        public static LicenceAssocLinkRows GetFromReader(SoDataReader reader, LicenceAssocLinkTableInfo tableInfo)
        {
            LicenceAssocLinkRows rows = CreateNew();

            // Reads from the reader's current position to its end, adding one row per record.
            while (reader.Read())
                rows.Add(LicenceAssocLinkRow.GetFromReader(reader, tableInfo));

            return rows;
        }

		public LicenceAssocLinkRow this[int index]
		{
			get
			{
				return (LicenceAssocLinkRow)_innerList[index];
			}
		}

		public int Add(LicenceAssocLinkRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// CreateChild runs before the add, so the row already carries any index values.
		/// </summary>
		public LicenceAssocLinkRow AddNew()
		{
			LicenceAssocLinkRow row = (LicenceAssocLinkRow)CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(LicenceAssocLinkRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			LicenceAssocLinkRow row = (LicenceAssocLinkRow)ClassFactory.Create(typeof(LicenceAssocLinkRow));

			if (_idx != null)
			{
                // Sentries are taken off the row while the index writes its values and are put
                // back afterwards; with the custom search index, nothing is written.
                SentryCollection removedSentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
				row.Sentries.Add(removedSentries);
			}

			return row;
		}

		public LicenceAssocLinkRow[] ToArray()
		{
			return (LicenceAssocLinkRow[])_innerList.ToArray(typeof(LicenceAssocLinkRow));
		}

        public abstract class LicenceAssocLinkRowsIdx
            : LicenceAssocLinkRow.LicenceAssocLinkRowIdxBase
        {
            protected LicenceAssocLinkRowsIdx()
            {}
        }

        public sealed class CustomSearch
            : LicenceAssocLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The order by object is created up front, so OrderBy is never null and callers
                // can add to it directly.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            public Restriction Restriction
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

            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// The first call adopts the right-hand side; later calls combine with and, nesting in
            /// call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Combines with or in the same way, so Or A, And B gives A and B.
            /// </summary>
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
