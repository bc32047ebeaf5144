using System;
using ZenreTix.Data;

using ZenreTix;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;


namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Base class for OpportunityRows.
	/// </summary>
	public class OpportunityRows : TableRowsBase
	{
		internal OpportunityRows(OpportunityRow.OpportunityRowIdxBase idx) : base(idx) {}
		/// <summary>
		/// The rows are loaded at construction time through the handler factory, after the idx-only
		/// constructor has run.
		/// </summary>
		internal OpportunityRows(OpportunityRow.OpportunityRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory) : this(idx) { RowsLoad(tableRowHandlerFactory); }

		#region custom search with OpportunityTableInfo and OpportunityRowIdxBase
		/// <summary>
		/// Idx base class to be used when custom search is implemented.
		/// Hides all foreign references
		/// <code>
		/// OpportunityRow.OpportunityRowIdxBase 
		///         |
		/// OpportunityRows.OpportunityRowsIdx  
		///         |
		/// OpportunityRows.CustomSearch  
		/// </code>	
		/// This base class hides the base functionality of the idx base class
		/// </summary>
		public abstract class OpportunityRowsIdx : OpportunityRow.OpportunityRowIdxBase
		{
			protected OpportunityRowsIdx() : base() {}
		}

		/// <summary>
		/// The CustomSerach idx class is used when we need to perform a search with 
		/// parameters from the search screen, and more complex restrictions.
		/// To avoid frustration it has NO foreign references/child class loading. 
		/// Foreign references/child class loading can be implemented if needed, 
		/// but as of now they are not implemented, (see following line)
		/// <code>OpportunityTableInfo = ADO.Opportunity</code>
		/// </summary>
		public sealed class CustomSearch : OpportunityRowsIdx
		{
            private ZenreTix.Data.SQL.Restriction _restriction;
            private ZenreTix.Data.SQL.OrderBy _orderBy;
			
			/// <summary>
			/// Default constructor
			/// </summary>
            public CustomSearch()
                : base()
			{
				// The OrderBy is created once, here, and has no setter. Callers add sort columns
				// to this instance, and InnerOrderBy returns the same object.
				_orderBy = PrivateSelect.CreateOrderBy();
			}


			/// <summary>
			/// Row load handler the CustomSearch does not	have any foreign references,
			/// Hence the UpdateRow is not implemented in the CustomSearch class
			/// </summary>
			/// <param name="row">Not used, implemented only to fill the requirement of an abstract method</param>
			public override void UpdateRow(TableRowBase row)
			{ 
			}

			protected override Restriction InnerRestriction
			{
				// Stays null until Restriction is set or RestrictionAnd/RestrictionOr is called.
				// An untouched CustomSearch therefore supplies no restriction.
				get { return _restriction; }
			}

			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}

            /// <summary>
			/// Custom filter to use, see OpportunityRow. CustomSearchFilterExpand for 
			/// expanding the Where class
			/// </summary>
            public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}

            /// <summary>
			/// Custom sorting to use. OrderBy class (OpportunityRow.CustomSearchOrderBy)  
			/// expands the handling of ordering, giving a nice way to order by a column 
			/// lets say from several joined tables. 
			/// See OpportunityRow.CustomSearchOrderBy
			/// </summary>
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}

			/// <summary>
			/// Performs an "AND" with the left hand side as current restriction
			/// and the rightHandSide as what ever is passed in.
			/// 
			/// Sample:
			/// "this.Restriction = leftHandSide AND rightHandSide"
			/// </summary>
			/// <param name="rightHandSide">Right hand argument for the "AND SQL statement"</param> 
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// if the restriction has not been set then we set it value
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Performs an "OR" with the left hand side as current restriction
			/// and the rightHandSide as what ever is passed in.
			/// 
			/// Sample:
			/// "this.Restriction = leftHandSide OR rightHandSide"
			/// </summary>
			/// <param name="rightHandSide">Right hand argument for the "OR SQL statement"</param> 
			public void RestrictionOr(Restriction rightHandSide)
			{
				// if the restriction has not been set then we set it value
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}	
		}
		#endregion

		/// <summary>
		/// Creates a new OpportunityRows
		/// </summary>
		public static OpportunityRows CreateNew()
		{
			// Created through the class factory rather than with new, so whatever type the factory
			// supplies for OpportunityRows is used.
			return (OpportunityRows)Factory.ClassFactory.Create(typeof(OpportunityRows));
		}

		/// <summary>
		/// Load custom search.
		/// </summary>
		/// <param name="query">CustomSearch instance</param>
		public static OpportunityRows GetFromCustomSearch(CustomSearch query)
		{
			// Casts the query through OpportunityRowIdxBase, so the conversion runs from the idx
			// base type. The resulting collection uses the query's Restriction and OrderBy as they
			// are at this moment, so finish building the query first.
			OpportunityRows retVal = (OpportunityRows)(OpportunityRow.OpportunityRowIdxBase)query;
			return retVal;
		}

		/// <summary>
		/// Fill OpportunityRows with data from a reader.
		/// </summary>
		/// <param name="reader">Reader to read from</param>
		/// <param name="tableInfo">Column info to use, must be table columns</param>
		/// <exception cref="ArgumentNullException">If reader is null</exception>  
        public static OpportunityRows GetFromReader(SoDataReader reader, OpportunityTableInfo tableInfo)
		{
			OpportunityRows retVal = CreateNew();
			// Reads until the reader is exhausted, so the reader must be positioned before the
			// first wanted record. No rows gives an empty collection, not null.
			while (reader.Read())
				retVal.Add(OpportunityRow.GetFromReader(reader, tableInfo));

			return retVal;
		}

		/// <summary>
		/// Performs a cast from a row to an OpportunityRow.
		/// </summary>
		/// <param name="index">Index of row to cast and return</param>
		public OpportunityRow this[int index] { get { return (OpportunityRow)_innerList[index]; } }

		/// <summary>
		/// Adds an OpportunityRow to the colleciton.
		/// </summary>
		/// <param name="row">Row to add to the collection.</param>
		/// <returns>Index of the row added.</returns>
		public int Add(OpportunityRow row)
		{
			return base.Add(row);
		}

		/// <summary>
		/// Create a new OpportunityRow and add it to the collection.
		/// </summary>
		/// <returns>New OpportunityRow.</returns>
		public OpportunityRow AddNew()
		{
			// Goes through CreateChild so the new row gets the same idx processing as lazily
			// loaded rows.
			OpportunityRow row = (OpportunityRow)CreateChild();
			base.Add(row);
			return row;
		}

		/// <summary>
		/// Remove an OpportunityRow from the collection.
		/// </summary>
		/// <param name="row">Row to remove.</param>
		public void Remove(OpportunityRow row)
		{
			base.Remove(row);
		}

		/// <summary>
		/// Create new child (internal for lazy loading).
		/// </summary>
		/// <returns>New OpportunityRow.</returns>
		protected override TableRowBase CreateChild() {
			OpportunityRow row = (OpportunityRow)Factory.ClassFactory.Create(typeof(OpportunityRow));

			// Only collections built with an idx pass the row to its UpdateRow. Rows from
			// CreateNew or GetFromReader come back exactly as the class factory made them.
			if(_idx != null) {
				// Sentries are detached before UpdateRow and reattached afterwards, so that
				// anything UpdateRow does to the row is not seen by the row's sentries.
				SentryCollection savedSentries = RemoveSentriesFrom(row);
				_idx.UpdateRow(row);
				row.Sentries.Add(savedSentries);
			}

			return row;
		}

        /// <summary>
        /// Returns the collection as an array.
        /// </summary>
        public OpportunityRow[] ToArray()
        {
            // Copies into a new array. Every element must be an OpportunityRow, or the typed
            // ToArray throws InvalidCastException.
            return (OpportunityRow[])_innerList.ToArray(typeof(OpportunityRow));
        }
	}
}
