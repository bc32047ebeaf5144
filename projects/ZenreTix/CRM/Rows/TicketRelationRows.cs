using ZenreTix.Data;
using ZenreTix.CRM.Data;

using ZenreTix.Data.SQL;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Text;



namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A collection of <see cref="TicketRelationRow"/>, with no database access.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class TicketRelationRows : TableRowsBase
    {
		internal TicketRelationRows(TicketRelationRow.TicketRelationRowIdxBase idx)
			: base(idx)
		{}

		/// <summary>
		/// Performs the action specified by whatToDo on every item in the collection.
		/// </summary>
        public void ForEach(Action<TicketRelationRow> whatToDo)
        {
            foreach (TicketRelationRow row in _innerList)
                whatToDo(row);
        }


		/// <summary>
		/// <para>Finds the first row in the collection that satisfies the condition and returns it.</para>
		/// <para> If there is no row that satisfies the condition, Find returns null.</para>
		/// </summary>
		public TicketRelationRow Find(Predicate<TicketRelationRow> condition)
		{
			foreach(TicketRelationRow row in _innerList)
			{
				if(condition(row))
					return row;
			}

			// No match, and likewise an empty collection, gives null rather than throwing.
			return null;
		}

		/// <summary>Find all the rows that match the condition and return them in a new TicketRelationRows object.
		/// </summary>
		public TicketRelationRows FindAll( Predicate<TicketRelationRow> condition )
		{
			// The result is a fresh collection built by the factory, so it carries no index, and
			// the rows it holds are the same objects as in this collection, not copies.
			TicketRelationRows newCollection = CreateNew();

			foreach(TicketRelationRow row in _innerList)
			{
				if(condition(row))
					newCollection.Add(row);
			}

			return newCollection;
		}

        /// <summary> 
        /// Creates a new, empty collection.
        /// </summary>
        public static TicketRelationRows CreateNew()
        {
            return (TicketRelationRows)ZenreTix.Factory.ClassFactory.Create(typeof(TicketRelationRows));
        }




		/// <summary>
		/// Create an instance of TicketRelationRows as a result of an advanced custom search.
		/// Use the TicketRelationRows.CustomSearch.Restriction and .OrderBy properties to control the search.
		/// </summary>
		/// <param name="query">the query definition</param>
		/// <param name="cancellationToken">cancellationToken</param>
        public static async System.Threading.Tasks.Task<TicketRelationRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
        	return await query.ToTicketRelationRowsAsync(cancellationToken);
        }
		/// <summary> Read an instance of TicketRelationRows from the database.
		/// </summary>
		/// <param name="sourceTicketId">sourceTicketId</param>
		/// <param name="cancellationToken">cancellationToken</param>
        public static async System.Threading.Tasks.Task<TicketRelationRows> GetFromIdxSourceTicketIdAsync(Int32 sourceTicketId, CancellationToken cancellationToken = default)
        {
        	return await new IdxSourceTicketId(sourceTicketId).ToTicketRelationRowsAsync(cancellationToken);
        }
		/// <summary> Read an instance of TicketRelationRows from the database.
		/// </summary>
		/// <param name="destinationTicketId">destinationTicketId</param>
		/// <param name="cancellationToken">cancellationToken</param>
        public static async System.Threading.Tasks.Task<TicketRelationRows> GetFromIdxDestinationTicketIdAsync(Int32 destinationTicketId, CancellationToken cancellationToken = default)
        {
        	return await new IdxDestinationTicketId(destinationTicketId).ToTicketRelationRowsAsync(cancellationToken);
        }

        //------------------------------------------------------------
        //
        //  Reading from reader
        //
        //------------------------------------------------------------
        /// <summary> Creates an instance of TicketRelationRows as the result of a query.
		/// </summary>
		/// <param name="reader">reader</param>
		/// <param name="tableInfo">tableInfo</param>
		/// <param name="cancellationToken">cancellationToken</param>
        public static async System.Threading.Tasks.Task<TicketRelationRows> GetFromReaderAsync(SoDataReader reader, ZenreTix.CRM.Data.TicketRelationTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            TicketRelationRows result = CreateNew();

            // Rows are read until the reader is exhausted; an empty result yields an empty
            // collection, never null.
            while( await reader.ReadAsync(cancellationToken) )
                result.Add( TicketRelationRow.GetFromReader(reader, tableInfo) );

            return result;
        }


        public new TicketRelationRow this[int index]
		{
			get
			{
				return (TicketRelationRow)_innerList[index];
			}
		}


        /// <summary> Add the row to the list and set the index on the row, if TicketRelationRows is index-enabled.
        /// </summary> 
        public new int Add(TicketRelationRow row)
        {
            return base.Add(row);
        }


        /// <summary> Add the rows to the list and set the index on the row, if TicketRelationRows is index-enabled.
        /// </summary> 
        public TicketRelationRows AddRange(IEnumerable<TicketRelationRow> rows)
        {
            // Each row goes through base.Add, which sets the index on the row if this collection
            // has one; returning this lets calls be chained.
            foreach(TicketRelationRow row in rows)
				base.Add(row);

            return this;
        }

        /// <summary> Create a new TicketRelationRow and initialize it for adding to this collection.
        /// </summary> 
        public TicketRelationRow AddNew()
        {
            // The row is created and initialised before it is added, so it already holds the index
            // key when the base list takes it.
            TicketRelationRow row = (TicketRelationRow)CreateChild();

            base.Add(row);
            return row;
        }

        /// <summary>
        /// <para>Remove the row from the list and remove the index from the row.</para>
        /// <para>The row must have been created with a class Factory, either</para>
        /// <para>directly or like this : TicketRelationRow.AddNew().</para>
        /// </summary>
        public void Remove(TicketRelationRow row)
        {
            base.Remove(row);
        }

        /// <summary> Create a new TicketRelationRow initialized for adding to this collection, but don't add it.
        /// </summary> 
		protected override TableRowBase CreateChild()
        {
            TicketRelationRow newRow = (TicketRelationRow)ZenreTix.Factory.ClassFactory.Create(typeof(TicketRelationRow));
            // Only a collection built from an index presets fields on new rows; CreateNew passes
            // through the class factory, and its collections may have no index, in which case the
            // row comes back as the factory made it.
            if(_idx != null)
            {
                // Sentries are taken off the new row before the index writes its key column and
                // put back afterwards, so presetting the key on a fresh row goes around the checks
                // those sentries would apply to an ordinary field change.
                Security.SentryCollection sentries = RemoveSentriesFrom(newRow);
                _idx.UpdateRow(newRow);
                newRow.Sentries.Add(sentries);
            }
            return newRow;
        }

        // Return the collection as an array
        public TicketRelationRow[] ToArray()
        {
            // This cast only holds if every item in the inner list is a TicketRelationRow, which
            // the typed Add methods keep true.
            return (TicketRelationRow[])_innerList.ToArray(typeof(TicketRelationRow));
        }

         public override string ToString()
        {
            System.Text.StringBuilder builder = new StringBuilder();
            builder.AppendFormat("{0} :", Count);
            // At most the first five rows are listed after the count; for example, with 8 rows the
            // text is the count, five rows, then an ellipsis line.
            for(int i=0; i < Math.Min(5, Count); i++)
                builder.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            if(Count > 5)
                builder.AppendFormat("{0}...", System.Environment.NewLine);

            return builder.ToString();
        }

    // Nested Idx-classes

        /// <summary>
        /// Abstract base class for index classes for TicketRelationRows
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class TicketRelationRowsIdx : TicketRelationRow.TicketRelationRowIdxBase
        {
			 protected TicketRelationRowsIdx()
            {}
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxSourceTicketId : TicketRelationRowsIdx
        {
			private Int32 _sourceTicketId;

            public IdxSourceTicketId(Int32 sourceTicketId)
            {
				this._sourceTicketId = sourceTicketId;
            }


            public Int32 SourceTicketId
            {
                get{ return _sourceTicketId; }
                set
                {    _sourceTicketId = value;
                    // Changing the key after creation raises the index change notification so
                    // whoever holds this index can react to the new value.
                    OnIndexChanged();
                }
                
            }


            public override void UpdateRow(TableRowBase baseRow)
            {
                TicketRelationRow row = (TicketRelationRow)baseRow;

				// Every row created through a collection loaded by source ticket gets that same
				// source ticket, so AddNew on such a collection yields a link from the ticket that
				// was queried.
				row.SourceTicketId = _sourceTicketId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.SourceTicketId.Equal(S.Parameter(_sourceTicketId)); }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxDestinationTicketId : TicketRelationRowsIdx
        {
			private Int32 _destinationTicketId;

            public IdxDestinationTicketId(Int32 destinationTicketId)
            {
				this._destinationTicketId = destinationTicketId;
            }


            public Int32 DestinationTicketId
            {
                get{ return _destinationTicketId; }
                set
                {    _destinationTicketId = value;
                    OnIndexChanged();
                }
                
            }


            public override void UpdateRow(TableRowBase baseRow)
            {
                TicketRelationRow row = (TicketRelationRow)baseRow;

				// Every row created through a collection loaded by destination ticket gets that
				// same destination ticket, so new rows always point at the ticket that was
				// queried.
				row.DestinationTicketId = _destinationTicketId;
            }

            protected override Restriction InnerRestriction
            {
                get { return TableInfo.DestinationTicketId.Equal(S.Parameter(_destinationTicketId)); }
            }
        }
        /// <summary>
        /// Used for doing advanced searches on the TicketRelationRows table.
        ///
        /// The index is the starting point for the search.
        /// The query is made by AND - ing the _restriction to the index.
        ///
        /// Typical use :
        ///
        ///		TicketRelationRows.CustomSearch query = new TicketRelationRows.CustomSearch();
        ///		query.Restriction = someRestriction;
        ///		query.OrderBy.Add(someOrdering);
        ///		TicketRelationRows rows = await TicketRelationRows.GetFromCustomSearchAsync(query);
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TicketRelationRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The ordering starts out as an empty list that callers fill through OrderBy,
                // which has no setter, so this instance is the one the query reads.
                _orderBy = PrivateSelect.CreateOrderBy();
            }


            /// <summary>
            /// A custom search has no single key column, so rows created through it keep the values
            /// the factory gave them.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Not applicable
            }


            protected override Restriction InnerRestriction
            {
                // A null restriction is returned as it stands; what the query does with it is
                // settled by the base index, not here.
                get { return _restriction; }
            }


            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }


            /// <summary>
            /// Setting this replaces any restriction built up with RestrictionAnd or RestrictionOr.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; } 
            }


            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>Increase the query restriction by AND'ing a new expression</summary> 
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call to RestrictionAnd or RestrictionOr takes the expression as the
                // whole restriction, so starting from null never builds an And or Or with an empty
                // side.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>Increase the query restriction by OR'ing a new expression</summary> 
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
