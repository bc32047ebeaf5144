using System;
using System.Collections.Generic;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// A collection of MailBlock rows.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MailBlockRows : TableRowsBase
	{
		#region Constructors

		internal MailBlockRows(MailBlockRow.MailBlockRowIdxBase idx) : base(idx)
		{
		}

		#endregion
		#region Get methods

		public void ForEach(Action<MailBlockRow> whatToDo)	
		{
			foreach(MailBlockRow row in _innerList)
				whatToDo(row);
		}

		public MailBlockRow Find(Predicate<MailBlockRow> condition)
		{
			foreach(MailBlockRow row in _innerList)
				if(condition(row))
					return row;

			// Null means that no row matched, including when the collection is empty.
			return null;
		}

		public MailBlockRows FindAll(Predicate<MailBlockRow> condition)
		{
			// A new collection is built through the class factory, so the source collection is
			// never changed. Rows are shared, not copied, so edits through either collection show
			// in both.
			MailBlockRows ret = CreateNew();

			foreach(MailBlockRow row in _innerList)
				if(condition(row))
					ret.Add(row);

			return ret;
		}
		#endregion

		/// <summary>
		/// static method to create a new MailBlockRows
		/// </summary>
		/// <returns>created MailBlockRows</returns>
		public new static MailBlockRows CreateNew()
		{
			return (MailBlockRows)ClassFactory.Create(typeof(MailBlockRows));
		}

		public static async System.Threading.Tasks.Task<MailBlockRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToMailBlockRowsAsync(cancellationToken).ConfigureAwait(false);
		}
		
		public static async System.Threading.Tasks.Task<MailBlockRows> GetFromReaderAsync(SoDataReader reader, MailBlockTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken)) 
		{
			MailBlockRows rows = CreateNew();
			// Each reader row becomes one MailBlockRow. If the reader returns no rows, the result
			// is an empty collection, never null.
			while(await reader.ReadAsync(cancellationToken).ConfigureAwait(false))
				rows.Add(MailBlockRow.GetFromReader(reader, tableInfo));
			return rows;
		}


		/// <summary>
		/// Indexer returning MailBlockRow rows at the specified position
		/// </summary>
		/// <value>A valid MailBlockRow row</value>
		[SuppressMessage("Microsoft.Design", "CA1043:UseIntegralOrStringArgumentForIndexers")]
		public new MailBlockRow this[int index]
		{
			get {return (MailBlockRow) _innerList[index];}
		}

		public int Add(MailBlockRow row)
		{
			return base.Add(row);
		}

		public MailBlockRows AddRange(IEnumerable<MailBlockRow> rows) 
		{
			foreach(MailBlockRow f in rows)
				base.Add(f);

			return this;
		}

		public MailBlockRow AddNew()
		{
			MailBlockRow row = (MailBlockRow) CreateChild();
			base.Add(row);
			return row;
		}

		public void Remove(MailBlockRow row)
		{
			base.Remove(row);
		}
			
		#region Private healpers
		protected override TableRowBase CreateChild()
		{
			MailBlockRow row = (MailBlockRow) ClassFactory.Create(typeof(MailBlockRow));

			//Set up the Sentries - the row inherits the Sentries from the Idx, minus the Field rights that are specific to one table.
			if(_idx != null)
			{
				// Field rights are specific to one table, so they are taken off the row before the
				// index copies its settings onto it, then put back afterwards; otherwise the index
				// could overwrite or mix in rights that belong to another table.
				SentryCollection fieldSentries = RemoveSentriesFrom(row);
				// The index copies its key values onto the new row here. For a CustomSearch this
				// does nothing, so the row keeps its defaults.
				_idx.UpdateRow(row);
				row.Sentries.Add(fieldSentries);
			}
       
			return row;
		}

		/// <summary>
		/// Converts this collection to an array.
		///  </summary>
		/// <returns>Rows convert to a array</returns>
		public MailBlockRow [] ToArray()
		{
			return (MailBlockRow [])_innerList.ToArray(typeof(MailBlockRow));
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendFormat("{0} :", Count);
			// At most five rows are listed. For example, with 12 rows the text is "12 :" followed
			// by five lines and a final "...".
			for (int i = 0 ; i < Math.Min(5, Count) ; i++)
			{
				sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			}
			if (Count>5)
			{
				sb.AppendFormat("{0}...", Environment.NewLine);
			}
			return sb.ToString();
		}

		#endregion

		#region IdxBase, Idx and CustomSearch classes

		/// <summary>
		/// Base index class for MailBlockRows, do not inherit this class directly
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class MailBlockRowsIdx : MailBlockRow.MailBlockRowIdxBase
		{
			protected MailBlockRowsIdx() {}
		}
		/// <summary>
		/// This is the "CustomSearch" containing members for a custom search that accepts a Parameter based
		/// SQL where clause provided by the caller. To get a MailBlockRows list back, call
		/// ToMailBlockRows() method.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : MailBlockRowsIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
   
			public CustomSearch() 
			{
				// The order-by exists from construction, so callers can change it through OrderBy
				// without a null check.
				_orderBy = PrivateSelect.CreateOrderBy();
			}

			public override void UpdateRow(TableRowBase row) 
			{
				//No action required..!
			}   

			protected override Restriction InnerRestriction
			{
				get {return _restriction;}
			}
			protected override OrderBy InnerOrderBy
			{
				get {return _orderBy;}
			}

			/// <summary>
			/// Manually set the restriction (the suggested way is to use our fluent api using the RestrictionAnd,RestrictionOr methods)
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get {return _restriction;}
				set {_restriction = value;}
			}

			/// <summary>
			/// With this property you can get the current order by and modify it as you wish.
			/// </summary>
			public OrderBy OrderBy
			{
				get {return _orderBy;}
			}

			/// <summary>
			/// Concat the next restriction using an AND operator
			/// </summary>
			/// <param name="rightHandSide">Restriction to add with and</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction becomes the whole condition. Later ones are combined left
				// to right, so A, then OR B, then AND C gives (A or B) and C.
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Concat the next restriction using an OR operator
			/// </summary>
			/// <param name="rightHandSide">Restriction to add with or</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if(_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}			
		}
		
		
		#endregion
	}
}
