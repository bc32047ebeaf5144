using System;
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logging.SOLogging;
using ZenreTix.Data.SQL;
using ZenreTix.Utilities;



namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public class SnapshotRows : TableRowsBase
	{
		[ExcludeFromCodeCoverage]
		public abstract class SnapshotRowsIdx : SnapshotRow.SnapshotRowIdxBase
		{
			protected SnapshotRowsIdx()
			{
			}
		}

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SnapshotRows.SnapshotRowsIdx
		{
			/// <summary>
			/// Stays null until Restriction is set or a combining method is called;
			/// InnerRestriction then returns null.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			public CustomSearch()
			{
            
				// The order by is created once and exposed without a setter, so callers add sort
				// fields to this instance instead of replacing it.
				_orderBy=PrivateSelect.CreateOrderBy();
            
			}

			/// <summary>
			/// A custom search has no key values to copy onto new child rows, so this does nothing.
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

			/// <summary>
			/// Gets or sets the restrictions on the search.
			/// </summary>
			/// <value>The restriction on the search.</value>
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

			/// <summary>
			/// Gets or sets the order by on the search.
			/// </summary>
			/// <value>The order by on the search.</value>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Adds a new restriction by combining the specified 
			/// 'rightHandSide' with an 'AND' logical operation to any existing 
			/// restriction.
			/// </summary>
			/// <param name="rightHandSide">The right hand side.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// When there is no restriction yet, the right-hand side becomes the restriction as
				// it is, so the first call never wraps it in an AND with null.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Adds a new restriction by combining the specified 
			/// 'rightHandSide' with an 'OR' logical operation to any existing 
			/// restriction.
			/// </summary>
			/// <param name="rightHandSide">The right hand side.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// As with RestrictionAnd, the first restriction is taken as it is. Mixing calls
				// nests left to right: And(a), Or(b), And(c) gives ((a AND b) OR c)... more
				// exactly, with a set first, ((a OR b) AND c).
				if (_restriction == null)
				{
					_restriction = rightHandSide;
					return;
				}

				_restriction = _restriction.Or(rightHandSide);
			}
		}

		internal SnapshotRows(SnapshotRow.SnapshotRowIdxBase idx) : base(idx)
		{ }

		/// <summary>
		/// Invokes the specified action on all the rows in this collection.  
		/// The action takes a SnapshotRow as its parameter.
		/// </summary>
		/// <param name="whatToDo">The action to invoke on all the rows in 
		/// this collection.</param>
		public void ForEach(Action<SnapshotRow> whatToDo)
		{
			foreach (SnapshotRow row in _innerList)
			{
				whatToDo.Invoke(row);
			}
		}

		/// <summary>
		/// Searches for the first SnapshotRow in this 
		/// SnapshotRows that fits the specified condition.
		/// </summary>
		/// <param name="condition">The condition that needs to be fulfilled.</param>
		/// <returns>The first SnapshotRow that fulfil the specified condition.
		/// If no SnapshotRow can be found, null will be returned.</returns>
		public SnapshotRow Find(Predicate<SnapshotRow> condition)
		{
			foreach (SnapshotRow row in _innerList)
			{
				if (condition(row))
				{
					// Rows are tested in list order, so the earliest match is returned and later
					// rows are not evaluated.
					return row;
				}
			}
			return null;
		}

		/// <summary>
		/// Searches for all SnapshotRows in this 
		/// SnapshotRows that fits the specified condition and copies them
		/// into a new SnapshotRows.
		/// </summary>
		/// <param name="condition">The condition that needs to be fulfilled.</param>
		/// <returns>A new SnapshotRows contyining the
		/// SnapshotRow rows that fulfil the specified condition.
		/// </returns>
		public SnapshotRows FindAll(Predicate<SnapshotRow> condition)
		{
			// The matching rows are added to the new collection as the same objects, not copies,
			// so a change made through either collection shows in both. No match gives an empty
			// collection, never null.
			SnapshotRows found = SnapshotRows.CreateNew();

			foreach (SnapshotRow row in _innerList)
			{
				if (condition(row))
				{
					found.Add(row);
				}
			}

			return found;
		}

		/// <summary>
		/// Creates a new SnapshotRows.
		/// </summary>
		public static SnapshotRows CreateNew()
		{
			// Created through the class factory rather than new, so any type registered with the
			// factory for SnapshotRows is used.
			return (SnapshotRows)(ZenreTix.Factory.ClassFactory.Create(typeof(SnapshotRows)));
		}

		/// <summary>
		/// Retrieves records using the specififed custom search into 
		/// a new <see cref="SnapshotRows"/> rows container.
		/// </summary>
		/// <param name="query">The CustomSearch object to use for retrieving the records.</param>
		/// <returns>The retrieved records.</returns>

		public static async Task<SnapshotRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        
		{
			return await query.ToSnapshotRowsAsync(cancellationToken);
		}


		/// <summary>
		/// Retrieves records from a SoReader into a new <see cref="SnapshotRows"/> rows container.
		/// </summary>
		/// <param name="reader">The <see cref="SoReader"/> to fetch data from.</param>
		/// <param name="tableInfo">The table info object of the involved table.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>The retrieved records.</returns>
		public static async Task<SnapshotRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, SnapshotTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			SnapshotRows result = SnapshotRows.CreateNew();
			// Rows are read until the reader is exhausted; an empty reader yields an empty
			// collection rather than null. The caller keeps ownership of the reader.
			while (await reader.ReadAsync(cancellationToken))
            
			{
				result.Add(SnapshotRow.GetFromReader(reader, tableInfo));
			}

			return result;
		}


		/// <summary>
		/// Retrieves a row from this SnapshotRows container
		/// </summary>
		/// <param name="index">The zero-based index of the row to retrieve.</param>
		public SnapshotRow this[int index]
		{
			get { return (SnapshotRow)(this._innerList[index]); }
		}

		/// <summary>
		/// Adds the specified SnapshotRow to the end of this SnapshotRows
		/// </summary>
		/// <param name="row">The SnapshotRow to be added to the end of this SnapshotRows.</param>
		/// <returns>The index of the SnapshotRow added to this SnapshotRows.
		/// If the SnapshotRow is added to an end of the list then this value 
		/// is equal to the count of items in this SnapshotRows.
		/// </returns>
		public int Add(SnapshotRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Adds a range of rows to this <see cref="SnapshotRows"/>.
		/// </summary>
		/// <param name="rows">The rows to add.</param>
		/// <returns>This <see cref="SnapshotRows"/>.</returns>
		public SnapshotRows AddRange(IEnumerable<SnapshotRow> rows)
		{
			foreach (var row in rows)
			{
				base.Add(row);
			}

			return this;
		}

		/// <summary>
		/// Adds a new child row to this <see cref="SnapshotRows"/>.
		/// </summary>
		/// <returns>The child row.</returns>
		public SnapshotRow AddNew()
		{
			var child = (SnapshotRow)CreateChild();
			base.Add(child);
			return child;
		}

		/// <summary>
		/// Removes the specified row from this SnapshotRows.
		/// </summary>
		/// <param name="row">The SnapshotRow to be removed.</param>
		public void Remove(SnapshotRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Create a new row for the internal use in the <see cref="RowsBase"/>
		/// </summary>
		/// <returns>a new instance of <see cref="SnapshotRow"/></returns>
		protected override TableRowBase CreateChild()
		{
			SnapshotRow row = (SnapshotRow)(ZenreTix.Factory.ClassFactory.Create(typeof(SnapshotRow)));
			// Without an index the new row is returned exactly as the class factory created it.
			if (_idx != null)
			{
				// The selection sentries are detached before the index updates the row and
				// re-attached afterwards, so values set by UpdateRow are applied to the new row
				// without being routed through those sentries.
				var sel = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(sel);
			}
			return row;
		}

		/// <summary>
		/// Copies all the elements of the current SnapshotRows to a one dimensional SnapshotRows. The SnapshotRows must have zero-based indexing.
		/// </summary>
		/// <returns>A one dimensional SnapshotRows containing copies of the elements of the SnapshotRows.</returns>
		public SnapshotRow[] ToArray()
		{
			// The array is a new array, but its elements are the same row objects held by this
			// collection.
			return ((SnapshotRow[])(this._innerList.ToArray(typeof(SnapshotRow))));
		}

		/// <summary>
		/// Returns a <see cref="System.String"/> that represents the current
		/// <see cref="System.Object"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current
		/// <see cref="System.Object"/>.</returns>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			// The count comes first, then at most five rows, each on its own line. For 7 rows this
			// prints "7 :", five rows and then a line with "...".
			sb.AppendFormat("{0} :", Count);
			//Max 5 items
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
	}
}
