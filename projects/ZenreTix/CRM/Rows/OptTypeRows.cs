/*
 * A typed collection of OptTypeRow objects, built empty by the class factory, filled from a data
 * reader, or loaded through a row index. When an index is given, the index fills in each row that
 * AddNew creates. CustomSearch is such an index: it builds a restriction and an ordering step by
 * step and leaves new rows unchanged.
 */
namespace ZenreTix.CRM.Rows
{
    using System;
	
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Security;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
	using ZenreTix.Util;
	using ZenreTix.Util.Collections;
    using ZenreTix.Factory;

    [Obsolete("Table OptType is no longer in use", true)]
    public class OptTypeRows : TableRowsBase 
    {
		internal OptTypeRows(OptTypeRow.OptTypeRowIdxBase idx) : base(idx)
		{
		}
	
		/// <summary>
		/// The collection is loaded as soon as it is built, so it is already filled when the
		/// constructor returns.
		/// </summary>
		internal OptTypeRows(OptTypeRow.OptTypeRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx)
		{
			RowsLoad(tableRowHandlerFactory);
	    }
	
	
		[Obsolete("Table OptType is no longer in use", true)]
		public static OptTypeRows CreateNew()
		{
            return (OptTypeRows)ClassFactory.Create(typeof (OptTypeRows));
		}
	
		[Obsolete("Table OptType is no longer in use", true)]
		public static OptTypeRows GetFromCustomSearch(CustomSearch query)
		{
			return (OptTypeRows) query;
		}
	
		[Obsolete("Table OptType is no longer in use", true)]
		public static OptTypeRows GetFromReader(SoDataReader reader, OptTypeTableInfo tableInfo)
		{
			OptTypeRows rows = CreateNew();
			// Reads every remaining record from the reader. An empty reader gives an empty
			// collection.
			while (reader.Read())
			   rows.Add(OptTypeRow.GetFromReader(reader, tableInfo));

			return rows;
		}
	
		public OptTypeRow this[int index] 
		{
			get { return (OptTypeRow) _innerList[index]; }
		}
	
		public int Add(OptTypeRow row)
		{
			return base.Add(row);
		}
	
		public OptTypeRow AddNew()
		{
			OptTypeRow child = (OptTypeRow) CreateChild();
			base.Add(child);
			return child;
		}
	
		public void Remove(OptTypeRow row)
		{
			base.Remove(row);
		}
	
		protected override TableRowBase CreateChild()
		{
			OptTypeRow innerRow = (OptTypeRow) ClassFactory.Create(typeof (OptTypeRow));
			if (_idx != null) {
				// The row's sentries are detached while the index fills in the row and then put
				// back. Without an index, the row is returned exactly as the factory made it.
				SentryCollection sentries = RemoveSentriesFrom(innerRow);
				
				_idx.UpdateRow(innerRow);
				
				innerRow.Sentries.Add(sentries);
			}
			return innerRow;
		}
	
		public OptTypeRow[] ToArray()
		{
			return (OptTypeRow[]) _innerList.ToArray(typeof(OptTypeRow));
		}
	
		public abstract class OptTypeRowsIdx : OptTypeRow.OptTypeRowIdxBase {
			protected OptTypeRowsIdx() : base()
			{
			}
		}
	
		[Obsolete("Table OptType is no longer in use", true)]
		public sealed class CustomSearch : OptTypeRowsIdx {
			[Obsolete("Table OptType is no longer in use", true)]
			public CustomSearch() : base()
			{
				// The ordering exists from construction, so OrderBy is never null. Restriction
				// stays null until it is set or combined.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
	
			/// <summary>
			/// This does nothing, so rows added under a custom search keep the factory defaults.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
	
			protected override Restriction InnerRestriction {
				get { return _restriction;}
			}
	
			protected override OrderBy InnerOrderBy {
				get { return _orderBy;}
			}
			
			private Restriction _restriction = null;
			private OrderBy _orderBy = null;
			
			public Restriction Restriction {
				get { return _restriction;}
				set { _restriction = value;}
			}
			
			public OrderBy OrderBy {
				get { return _orderBy;}
			}
			
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call only stores its argument. Calling with A and then B gives
				// A.And(B); calling RestrictionOr with C after that gives (A.And(B)).Or(C).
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
