using System.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Text;
using ZenreTix.CRM.Security;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using ZenreTix.Requests;

using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	[ExcludeFromCodeCoverage]
	public partial class FunctionRightRows : TableRowsBase
	{
		/// <summary>
		/// Constructor for internal usage
		/// </summary>
		internal FunctionRightRows(FunctionRightRow.FunctionRightRowIdxBase idx) : base(idx)
		{			
		}

		public void ForEach(Action<FunctionRightRow> whatToDo)
		{
			// Iterates the inner list directly, so whatToDo must not add or remove rows while it
			// runs.
			foreach (FunctionRightRow row in _innerList)
				whatToDo(row);
		}

		/// <summary>
		/// Finds the first entry that matches the condition. If no entry is found, null is returned.
		/// </summary>
		/// <returns>Matching entry. Null if no entry is found.</returns>
		public FunctionRightRow Find(Predicate<FunctionRightRow> condition)
		{
			foreach (FunctionRightRow row in _innerList)
			{
				if (condition(row))
					return row;
			}

			// Also returns null when the collection is empty.
			return null;
		}

		/// <summary>
		/// Finds all entries that match the condition
		/// </summary>
		/// <returns>FunctionRightRows collection of matches. Empty collection if no entries are found.</returns>
 		public FunctionRightRows FindAll(Predicate<FunctionRightRow> condition)
		{
			// Matches go into a fresh collection; the rows themselves are shared with this one,
			// not copied.
			FunctionRightRows result = CreateNew();
			foreach (FunctionRightRow row in _innerList)
			{
				if (condition(row))
					result.Add(row);
			}

			return result;
		}

    

		/// <summary>
		/// Creates a new FunctionRightRows instance
		/// </summary>
		public static FunctionRightRows CreateNew()
		{
			// Created through the class factory rather than with new, so a registered subtype can
			// be returned instead.
			return (FunctionRightRows) ZenreTix.Factory.ClassFactory.Create(typeof(FunctionRightRows));
		}
		
		[ExcludeFromCodeCoverage]
		public abstract class FunctionRightRowsIdx : FunctionRightRow.FunctionRightRowIdxBase 
		{ 
		 	protected FunctionRightRowsIdx() {} 
		}
		
		/// <summary>
		/// Obtains a collection of rows given a custom SQL query
		/// </summary>
		/// <param name="query">The custom query to be used to obtain the collection of rows</param>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<FunctionRightRows> GetFromCustomSearchAsync(ZenreTix.CRM.Rows.FunctionRightRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
		{
			// All query building and execution happens in the CustomSearch conversion; this only
			// awaits it.
			return await query.ToFunctionRightRowsAsync(cancellationToken);
		}

		/// <summary>
		/// Obtains a collection of rows given a custom SQL query
		/// </summary>
		/// <param name="reader">The reader opened with the custom query to be used to obtain the collection of rows</param>
		public static async Task<FunctionRightRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.FunctionRightTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
		{
			FunctionRightRows result = CreateNew();
			// Reads to the end of the reader; an empty result gives an empty collection, never
			// null.
			while (await reader.ReadAsync(cancellationToken))
			{
				result.Add(FunctionRightRow.GetFromReader(reader, tableInfo));
			}
			return result;
		}

		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : FunctionRightRowsIdx
		{
			#region constructor
			public CustomSearch()
			{
				// OrderBy starts empty so callers can add ordering at once, while Restriction
				// stays null until set.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			#endregion constructor
			
			#region idx members
			
			// do nothing
			public override void UpdateRow(TableRowBase row)
			{
			}

			protected override Restriction InnerRestriction { get { return _restriction; } }

			protected override OrderBy InnerOrderBy { get { return _orderBy; } }

			#endregion idx members

			#region query members

			private Restriction _restriction = null;

			/// <summary>
			/// Gets or sets the Restriction for the query
			/// </summary>
			public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

			private OrderBy _orderBy = null;

			/// <summary>
			/// Gets the OrderBy clause for the query
			/// </summary>
			public OrderBy OrderBy { get { return _orderBy; } }
			
			/// <summary>
			/// Adds a restriction to the existing one (if any) using the AND operator, 
			/// if no restrictions where set before, this restriction is used as the restriction clause.
			/// </summary>
			/// <param name="rightHandSide">Customer restriction on the right hand side of the 
			/// ANDs operator.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction becomes the whole clause; later ones are combined with it.
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					// Combining grows the clause left to right, so mixing And and Or calls groups
					// by call order.
					_restriction = _restriction.And(rightHandSide);
				}
			}

			/// <summary>
			/// Adds a restriction to the existing one (if any) using the OR operator, 
			/// if no restrictions where set before, this restriction is used as the restriction clause.
			/// </summary>
			/// <param name="rightHandSide">Customer restriction on the right hand side of the 
			/// OR operator.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
				{
					// Same rule as RestrictionAnd: the first restriction stands alone.
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}

			#endregion query members

		}


		/// <summary>
		/// Indexer method for easy access without casts
		/// </summary>
        /// <param name="index">Index</param>
        public FunctionRightRow this[int index]
        {
            get { return (FunctionRightRow)_innerList[index]; }
        }

        /// <summary>
        /// Adds a FunctionRightRow to the collection
        /// </summary>
        /// <param name="row">Row to add</param>
        /// <returns>The index at wich the row was inserted</returns>
        public int Add(FunctionRightRow row)
        {
			return base.Add(row);
        }
        
        /// <summary>
        /// Adds the all the rows of the enumerable to this collection in the order
        /// that the enumerable returns them.
        /// </summary>
        /// <param name="rows">The FunctionRightRows to insert into this clollection</param>
        /// <returns>this</returns> 
        public FunctionRightRows AddRange(IEnumerable<FunctionRightRow> rows)
        {
			foreach (FunctionRightRow row in rows)
			{
				base.Add(row);
			}
			return this;
        }
        
        /// <summary>
        /// Creates a FunctionRightRow and adds it to the collection. The new row is returned so the caller can
        /// modify it directly.
        /// </summary>
        /// <returns>A newly added FunctionRightRow.</returns>
        public FunctionRightRow AddNew()
        {
			FunctionRightRow row = (FunctionRightRow)CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes a FunctionRightRow from the collection
        /// </summary>
		public void Remove(FunctionRightRow row)
        {
            base.Remove(row);
        }
        
        /// <summary>
        /// Creates a new FunctionRightRow. Does not add it to the collection.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            FunctionRightRow row = (FunctionRightRow)ZenreTix.Factory.ClassFactory.Create(typeof(FunctionRightRow));
            if (_idx != null)
            {
				// Sentries are taken off before UpdateRow and put back after, so the index values
				// are applied to the row without the sentries being involved.
				SentryCollection col = RemoveSentriesFrom(row); 
				_idx.UpdateRow(row);
				row.Sentries.Add(col);
            }
            return row;
        }

		
		/// <summary>
		/// Copies the elements of the collection into a new array of FunctionRightRow's 
		/// </summary>      
		/// <returns>An array of FunctionRightRow's containing the elements of the collection.</returns>
		public FunctionRightRow[] ToArray()
		{
			// Copies into a new array; changes to the array do not affect the collection.
			return (FunctionRightRow[])_innerList.ToArray(typeof(FunctionRightRow));
		}
         

        /// <summary>
        /// Returns a description of the FunctionRightRows contents
        /// </summary>
        /// <returns>A description of the FunctionRightRow contents</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("{0} :", Count);
            // Lists at most the first five rows, with "..." added when there are more, so large
            // collections stay short in output.
            for (int i = 0; i < Math.Min(5, Count); i++)
                sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
			if (Count > 5)
			    sb.AppendFormat("{0}...", Environment.NewLine);
			return sb.ToString();
        }


	}
}
