/*
 * A typed collection of TrGDbAssocLinkRow objects over TableRowsBase, filled from a reader,
 * through the class factory, or by converting a CustomSearch index. The nested CustomSearch holds
 * a restriction and an ordering that can be built up step by step before it is converted into a
 * collection. Rows created through AddNew are passed to the collection's index, if any, so that
 * they can be filled in from it.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using ZenreTix.CRM.ReservedObjects;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Exceptions;

namespace ZenreTix.CRM.Rows {
	public class TrGDbAssocLinkRows: TableRowsBase
	{
        internal TrGDbAssocLinkRows(TrGDbAssocLinkRow.TrGDbAssocLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Chains to the index-only constructor so the base holds the index before rows are loaded
        /// with the handler factory.
        /// </summary>
        internal TrGDbAssocLinkRows(TrGDbAssocLinkRow.TrGDbAssocLinkRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
            :this(idx)
        {
            RowsLoad(tableRowHandlerFactory);
        }

        public static TrGDbAssocLinkRows CreateNew()
        {
            return (TrGDbAssocLinkRows)ClassFactory.Create(typeof(TrGDbAssocLinkRows));
        }

        public static TrGDbAssocLinkRows GetFromCustomSearch(CustomSearch query)
        {
            // The search is first widened to the index base type, and the conversion from that
            // type to the collection produces the result.
            TrGDbAssocLinkRows collection = (TrGDbAssocLinkRows)(TrGDbAssocLinkRow.TrGDbAssocLinkRowIdxBase)query;
            return collection;
        }

		public static TrGDbAssocLinkRows GetFromReader(SoDataReader reader, TrGDbAssocLinkTableInfo tableInfo) {
			TrGDbAssocLinkRows rows=TrGDbAssocLinkRows.CreateNew();
			// Consumes every remaining record of the reader, adding one row for each; a reader
			// with no rows left gives an empty collection.
			while (reader.Read())
				rows.Add(TrGDbAssocLinkRow.GetFromReader(reader, tableInfo));
			return rows;
		}
        
        public new TrGDbAssocLinkRow this[int index]
		{
			get { return (TrGDbAssocLinkRow)_innerList[index]; }
		}

        public int Add(TrGDbAssocLinkRow row)
		{
			return base.Add(row);
		}

		public TrGDbAssocLinkRow AddNew()
		{
            // CreateChild already applies the index, so the returned row is added with those
            // values in place.
            TrGDbAssocLinkRow row = (TrGDbAssocLinkRow)CreateChild();
			base.Add(row);
			return row;
		}
	
		public void Remove(TrGDbAssocLinkRow row)
		{
			base.Remove(row);
		}

		protected override TableRowBase CreateChild()
		{
			TrGDbAssocLinkRow row = (TrGDbAssocLinkRow)ClassFactory.Create(typeof(TrGDbAssocLinkRow));

			// Sentries are taken off the row while the index updates it and put back afterwards.
			if (_idx != null)
			{
				SentryCollection sentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sentries);
			}

			return row;
		}

		public TrGDbAssocLinkRow[] ToArray()
		{			
			return (TrGDbAssocLinkRow[])_innerList.ToArray(typeof(TrGDbAssocLinkRow));
		}

		/// <summary>
		/// The protected constructor lets only nested or derived index types be created.
		/// </summary>
		public abstract class TrGDbAssocLinkRowsIdx: TrGDbAssocLinkRow.TrGDbAssocLinkRowIdxBase
		{
			// Can only be created internally
			protected TrGDbAssocLinkRowsIdx(){}

		}

		public sealed class CustomSearch: TrGDbAssocLinkRows.TrGDbAssocLinkRowsIdx
		{
			private Restriction _restriction;

			private OrderBy	_orderBy;

			public CustomSearch()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// Left empty, so new rows added under a custom search take no values from it.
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
				set { _restriction = value; }
				get { return _restriction; }
			}

			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			#region Methodes that sets restrictions

			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call sets the restriction; later calls combine, so A then B gives
				// A.And(B).
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			public void RestrictionOr(Restriction rightHandSide)
			{
				// Same pattern as RestrictionAnd, but later calls combine with Or.
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
			#endregion
		}
	}

}
