using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;


namespace ZenreTix.CRM.Rows
{
	/// <summary>
    /// Represents a list of CompanyDomainRow objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class CompanyDomainRows : TableRowsBase
	{
		/// <summary>
		/// Initializes a new instance of CompanyDomainRows.
		/// </summary>
		/// <param name="idx">The index used for searching rows.</param>
		internal CompanyDomainRows(CompanyDomainRow.CompanyDomainRowIdxBase idx) :
			base(idx)
		{
		}
		
		/// <summary>
		/// Performs the specified action on each element of the List.
		/// </summary>
		/// <param name="whatToDo">The System.Action`1 delegate to perform on each element of the List.</param>
		public void ForEach(Action<CompanyDomainRow> whatToDo)
		{
			foreach(CompanyDomainRow row in _innerList)
			{
				whatToDo(row);
			}
		}
		
		/// <summary>
		/// Returns the first match by a condition in the delegate.
		/// </summary>
		/// <param name="condition">A delegate that encapsulates the method to use to find an match.</param>
		/// <returns>The first CompanyDomainRow match, or <code>null</code> if there was no match.</returns>
		public CompanyDomainRow Find(Predicate<CompanyDomainRow> condition)
		{
			foreach(CompanyDomainRow row in _innerList)
			{
				if ( condition(row) )
				{
					return row;
				}
			}
			return null;
		}
		
		/// <summary>
		/// Returns all the match by a condition in the delegate.
		/// </summary>
		/// <param name="condition">A delegate that encapsulates the method to use to find an match.</param>
		/// <returns>A new CompanyDomainRows object with all the matches. This list can be empty but never null.</returns>
		public CompanyDomainRows FindAll(Predicate<CompanyDomainRow> condition)
		{
			// Created through the factory like any other list, so the result has no search index
			// and CreateChild on it will not pre-fill CompanyId.
			CompanyDomainRows returnList = CreateNew();
			
			foreach(CompanyDomainRow row in _innerList)
			{
				if (condition(row))
				{
					returnList.Add(row);
				}
			}
			
			return returnList;
		}
        /// <summary>
        /// Goes through ClassFactory rather than new, so a registered replacement type is returned;
        /// the cast throws if that type does not derive from CompanyDomainRows.
        /// </summary>
        public static CompanyDomainRows CreateNew()
        {
            return (CompanyDomainRows)ClassFactory.Create(typeof(CompanyDomainRows));
        }

        public static async Task<CompanyDomainRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToCompanyDomainRowsAsync(cancellationToken);
        }

        public static async Task<CompanyDomainRows> GetFromIdxCompanyIdAsync(int companyId, CancellationToken cancellationToken = default)
        {
            // Loads every domain row whose CompanyId equals the given value; the returned list may
            // be empty.
            return await new IdxCompanyId(companyId).ToCompanyDomainRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until the reader is exhausted and leaves it open; the caller still owns and
        /// disposes it.
        /// </summary>
        public static async Task<CompanyDomainRows> GetFromReaderAsync(SoDataReader reader, CompanyDomainTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = CreateNew();
            while(await reader.ReadAsync(cancellationToken))
            {
                result.Add(CompanyDomainRow.GetFromReader(reader,tableInfo));
            }
            return result;
        }

        public CompanyDomainRow this[int index]
	    {
		    get
            {
                return (CompanyDomainRow)_innerList[index];
            }
	    }
		
		/// <summary>
		/// Adds an row to the end of the CompanyDomainRows.
		/// </summary>
		/// <param name="row">The CompanyDomainRow to be added to the end of the CompanyDomainRows.</param>
		/// <returns>The CompanyDomainRows index at which the value has been added.</returns>
		public int Add(CompanyDomainRow row)
		{
			return base.Add(row);
		}
		
		
		/// <summary>
		/// Adds the elements of the given collection to the end of the CompanyDomainRows.
		/// </summary>
		/// <param name="rows">The collection whose elements should be added to the end of the CompanyDomainRows. The collection itself cannot be null, but it can contain elements that are null.</param>
		/// <returns>The list itself</returns>
		public CompanyDomainRows AddRange(System.Collections.Generic.IEnumerable<CompanyDomainRow> rows)
		{
            // A null element is passed straight to Add; a null rows argument throws when
            // enumerated.
            foreach(CompanyDomainRow row in rows)
            {
                Add(row);
            }
			return this;
		}
		
		
		/// <summary>
		/// Adds a new row to the end of the CompanyDomainRows and returns it to the caller.
		/// </summary>
		/// <returns>The created CompanyDomainRow.</returns>
        public new CompanyDomainRow AddNew()
        {
            // Built through CreateChild, so when the list came from an index search the new row
            // already carries that search's values, for example the CompanyId of an IdxCompanyId
            // search.
            CompanyDomainRow child = (CompanyDomainRow) CreateChild();
            Add(child);
            return child;
        }
		
		
		
		
		/// <summary>
		/// Removes an row from the CompanyDomainRows.
		/// </summary>
		/// <param name="row">The CompanyDomainRow to be removed from the CompanyDomainRows.</param>
		public void Remove(CompanyDomainRow row)
		{
			base.Remove(row);
		}
		
		#region protected override TableRowBase CreateChild()
		
        /// <summary>
        /// Creates a new CompanyDomainRow and returns it to the caller.
        /// </summary>
        /// <returns>The created CompanyDomainRow.</returns>
        protected override TableRowBase CreateChild()
        {
            CompanyDomainRow row = (CompanyDomainRow) ClassFactory.Create(typeof(CompanyDomainRow));
            // Lists without an index leave the new row untouched.
            if ( _idx != null )
            {
                // The sentries are taken off while the index writes its values into the row and
                // put back afterwards, so those writes are not checked by the sentries as if a
                // user had made them.
                var sentries = RemoveSentriesFrom(row);
                
                _idx.UpdateRow(row);
                
                row.Sentries.Add(sentries);
            }
            
            return row;
        }
		#endregion
		
		/// <summary>
		/// Copies the elements of the CompanyDomainRows to a new array.
		/// </summary>
		/// <returns>A CompanyDomainRow array containing copies of the elements of the CompanyDomainRows.</returns>
		public CompanyDomainRow[] ToArray()
		{
			return (CompanyDomainRow[])_innerList.ToArray(typeof(CompanyDomainRow));
		}
        
        #region public abstract class CompanyDomainRowsIdx : CompanyDomainRow.CompanyDomainRowIdxBase

        /// <summary>
        /// The idx base for custom made search methods.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class CompanyDomainRowsIdx : CompanyDomainRow.CompanyDomainRowIdxBase
        {
            /// <summary>
            /// Initializes a new instance of CompanyDomainRowsIdx.
            /// </summary>
            protected CompanyDomainRowsIdx()
            {
            }
        }

        #endregion
        
        #region public sealed class IdxCompanyId : CompanyDomainRows.CompanyDomainRowsIdx

        /// <summary>
        /// Custom search for index IdxCompanyId.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxCompanyId : CompanyDomainRowsIdx
        {
            /// <summary>
            /// The value used both as the search filter and as the CompanyId given to rows added to
            /// the result list.
            /// </summary>
            private int _companyId;

            /// <summary>
            /// Initializes a new instance of IdxCompanyId.
            /// </summary>
            /// <param name="companyId">The pk of this table.</param>
            public IdxCompanyId(int companyId)
            {
                _companyId = companyId;
            }
            
            /// <summary>
            /// Gets or sets the CompanyId pk.
            /// </summary>
            public int CompanyId
            {
                get
                {
                    return _companyId;
                }
                set
                {
                    _companyId = value;
                    // Changing the search value raises the index-changed notification, so anything
                    // built on the earlier value can react to it.
                    OnIndexChanged();
                }
            }
            
            /// <summary>
            /// Updates the row to current search values.
            /// </summary>
            /// <param name="baseRow">The row to update.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row = (CompanyDomainRow)baseRow;
                row.CompanyId = _companyId;
            }

            /// <summary>
            /// Gets the inner restriction.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Always filters on the parameterized CompanyId equality, so it holds a single
                    // condition.
                    return TableInfo.CompanyId.Equal(S.Parameter(_companyId));
                }
            }
        }

        #endregion
        
        #region public sealed class CustomSearch : CompanyDomainRows.CompanyDomainRowsIdx

        /// <summary>
        /// Custom search for user-made queries.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : CompanyDomainRowsIdx
        {
			/// <summary>
			/// Initializes a new instance of CustomSearch.
			/// </summary>
			public CustomSearch() :
				base()
			{
				// The order by is made once here and only exposed as read-only, so callers add
				// sort terms to this instance instead of replacing it.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			/// <summary>
			/// Does nothing. CustomSearch cannot update rows.
			/// </summary>
			/// <param name="row">The row to update.</param>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			#region Restriction and OrderBy
			
 			Restriction _restriction;
 			OrderBy _orderBy;

			/// <summary>
			/// Gets the inner restriction.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				// May be null when no restriction was set; how a null restriction is handled is
				// decided by the base class.
				get { return _restriction; }
			}
			
			/// <summary>
			/// Gets the inner order by.
			/// </summary>
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
			
			/// <summary>
			/// Gets or sets the restriction.
			/// </summary>
			public Restriction Restriction
			{
				get { return _restriction; }
				set	{ _restriction = value; }
			}

			/// <summary>
			/// Gets the OrderBy.
			/// </summary>
			public OrderBy OrderBy 
			{
				get { return _orderBy; }
			}
			
			/// <summary>
			/// Adds the rightHandSide restriction to the existing restrictions.
			/// </summary>
			/// <param name="rightHandSide">The rightHandSide restriction.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is taken as is, so the first call of RestrictionAnd or
				// RestrictionOr only sets the condition.
				if ( _restriction == null )
				{
					_restriction = rightHandSide;
					return;
				}
				
				// Combines left to right with what is already there: And(a), Or(b), And(c) gives
				// ((a or b) and c).
				_restriction = _restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// Adds the rightHandSide restriction to the existing restrictions.
			/// </summary>
			/// <param name="rightHandSide">The rightHandSide restriction.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if ( _restriction == null )
				{
					_restriction = rightHandSide;
					return;
				}
				
				_restriction = _restriction.Or(rightHandSide);
			}
			
			#endregion
        }

        #endregion
	    
		/// <summary>
		/// Returns a string with the number of elements and the first five elements of the CompanyDomainRows.
		/// </summary>
		/// <returns>A string describing the elements of the CompanyDomainRows.</returns>
		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();
			// The header always shows the full count, even though at most five rows follow.
			builder.AppendFormat("{0} :", Count);
			int max = Math.Min(5, Count);
			for(int i=0; i<max; i++)
			{
				builder.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
			}
			// The trailing "..." marks that rows after the first five were left out.
			if (Count > 5)
			{
				builder.AppendFormat("{0}...", System.Environment.NewLine);
			}
		    return builder.ToString();
		}
	}
}
