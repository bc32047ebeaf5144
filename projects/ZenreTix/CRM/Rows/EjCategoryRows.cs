using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using System.Threading;
using System.Threading.Tasks;

using Zomp.SyncMethodGenerator;

using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows
{
    using ZenreTix.CRM.Data;

    /// <summary>
    /// A collection of <see cref="EjCategoryRow">EjCategoryRows</see>
    /// </summary>
    /// <seealso cref="EjCategoryRow">EjCategoryRow</seealso>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EjCategoryRows : TableRowsBase
	{
		//
		// Constructor
		//
		internal EjCategoryRows(EjCategoryRow.EjCategoryRowIdxBase idx): base(idx)
		{
		}

		/// <summary>
		/// Special purpose method to iterate over all the elements in the list.
		/// </summary>
		/// <param name="whatToDo">Delegate to perform on each element.</param>
		/// <seealso cref="Find">EjCategoryRows.Find</seealso>
		/// <seealso cref="FindAll">EjCategoryRows.FindAll</seealso>
		public void ForEach(Action<EjCategoryRow> whatToDo)
		{	
			foreach (EjCategoryRow row in _innerList)
			{
				whatToDo(row);
			}		
		}

		/// <summary>
		/// Special purpose method to search the list and return an element.
		/// </summary>
		/// <param name="condition">A function returning <code>true</code> when the object is found.</param>
		/// <returns>The first EjCategoryRow for which <code>condition</code> returns <code>true</code>. If no row
		/// satisfies the condition <code>null</code> will be returned.</returns>
		/// <seealso cref="ForEach">EjCategoryRows.ForEach</seealso>
		/// <seealso cref="FindAll">EjCategoryRows.FindAll</seealso>
		public EjCategoryRow Find(Predicate<EjCategoryRow> condition)
		{	
			foreach (EjCategoryRow row in _innerList)
			{
				if (condition(row))
				{
					return row;
				}				
			}
			// Null means no row matched; an empty list also yields null.
			return null;
		}

		/// <summary>
		/// Special purpose method to search the list and return all elements satisfying a predicate.
		/// </summary>
		/// <param name="condition">A function returning <code>true</code> when the object satisfies the search criteria.</param>
		/// <returns>An <code>EjCategoryRows</code> with all the rows that satisfy the condition.</returns>
		/// <seealso cref="ForEach">EjCategoryRows.ForEach</seealso>
		/// <seealso cref="Find">EjCategoryRows.Find</seealso>
		public EjCategoryRows FindAll(Predicate<EjCategoryRow> condition)
		{
			// The result is a new collection without an index, holding the same row objects as
			// this one, so changes to a found row are visible in both.
			EjCategoryRows rows = CreateNew();
			
			foreach (EjCategoryRow row in _innerList)
			{
				if (condition(row))
				{
					rows.Add(row);
				}				
			}
			return rows;
		}
		
		/// <summary>
		/// Standard factory method to create a new instance of EjCategoryRows.
		/// </summary> 
		public static EjCategoryRows CreateNew()
		{
			// Instances come from the class factory rather than a constructor, so a registered
			// subtype can be returned; the cast fails if the factory returns anything else.
			return (EjCategoryRows) ClassFactory.Create(typeof(EjCategoryRows));
		}
		
   
   
		/// <summary>
        /// Performs a search using <see cref="CustomSearch">EjCategoryRows.CustomSearch</see> and returns the result as <see cref="EjCategoryRows">EjCategoryRows</see>. 
        /// </summary>
        public static async Task<EjCategoryRows> GetFromCustomSearchAsync(EjCategoryRows.CustomSearch query, CancellationToken cancellationToken = default(CancellationToken)) =>
            await query.ToEjCategoryRowsAsync(cancellationToken);
                                 
        /// <summary>
        /// Performs a search using <see cref="IdxParentId">EjCategoryRows.IdxParentId</see> and returns the result as <see cref="EjCategoryRows">EjCategoryRows</see>. 
        /// </summary>
        public static async Task<EjCategoryRows> GetFromIdxParentIdAsync(int parentId, CancellationToken cancellationToken = default(CancellationToken)) =>
            await new IdxParentId(parentId).ToEjCategoryRowsAsync(cancellationToken);
                                 
        /// <summary>
        /// Performs a search using <see cref="IdxCategoryMaster">EjCategoryRows.IdxCategoryMaster</see> and returns the result as <see cref="EjCategoryRows">EjCategoryRows</see>. 
        /// </summary>
        public static async Task<EjCategoryRows> GetFromIdxCategoryMasterAsync(int categoryMaster, CancellationToken cancellationToken = default(CancellationToken)) =>
            await new IdxCategoryMaster(categoryMaster).ToEjCategoryRowsAsync(cancellationToken);
                                 
        /// <summary>
        /// Performs a search using <see cref="IdxReplyTemplate">EjCategoryRows.IdxReplyTemplate</see> and returns the result as <see cref="EjCategoryRows">EjCategoryRows</see>. 
        /// </summary>
        public static async Task<EjCategoryRows> GetFromIdxReplyTemplateAsync(int replyTemplate, CancellationToken cancellationToken = default(CancellationToken)) =>
            await new IdxReplyTemplate(replyTemplate).ToEjCategoryRowsAsync(cancellationToken);
                                                            
        /// <summary>
		/// This method reads all the rows from the reader and converts them to an <see cref="EjCategoryRows">EjCategoryRows</see>.
		/// The caller should make sure that the reader is created from a select on the <code>EjCategory</code> table.
		/// </summary>
        public static async Task<EjCategoryRows> GetFromReaderAsync(SoDataReader reader, EjCategoryTableInfo tableInfo, CancellationToken cancellationToken = default(CancellationToken))
        {
            EjCategoryRows rows = CreateNew();
            // Reading stops when the reader has no more rows, so an empty result gives an empty
            // collection rather than null.
            while (await reader.ReadAsync(cancellationToken))
            {
                // Every row is read with the same table info, which is why the reader must come
                // from a select on this table.
                rows.Add(EjCategoryRow.GetFromReader(reader, tableInfo));
            }
            return rows;
        }
            
        /// <summary>
        /// Indexer to enable an EjCategoryRows to be treated as an array.
        /// </summary>
        public EjCategoryRow this[int index] => (EjCategoryRow) _innerList[index];
        
        /// <summary>
        /// Adds an existing <see cref="EjCategoryRow">EjCategoryRow</see> to the end of the list.
        /// </summary>
        /// <param name="row">The row to add.</param>
        /// <returns>Returns the zero based index of the row that has been added</returns>
        /// <seealso cref="AddNew">EjCategoryRows.AddNew</seealso>
        public new int Add(EjCategoryRow row) => base.Add(row);
    
        /// <summary>
        /// Adds a range of rows to the list.
        /// </summary>
        public new EjCategoryRows AddRange(IEnumerable<EjCategoryRow> rows) 
        {
            // Rows are added one at a time through the base Add, so the same row can appear more
            // than once if passed twice.
            foreach(EjCategoryRow row in rows)
                base.Add(row);
            return this;
        }
       
        /// <summary>
        /// Creates a new instance of an EjCategoryRow and adds it to the list. 
        /// </summary>
        /// <remarks>
        /// The new EjCategoryRow will have its properties set to their default values as defined in the table. Primary keys will 
        /// be read from the sequence specified in the table.
        /// </remarks>
        /// <returns>Returns the newly created EjCategoryRow</returns>
		public EjCategoryRow AddNew()
		{
			// CreateChild applies this collection's index values to the row before it is added.
			var r = (EjCategoryRow) CreateChild();
            Add(r);
			return r;
		}
		              
        /// <summary>
        /// Removes a row from the collection.
        /// </summary>
		public void Remove(EjCategoryRow row) => base.Remove(row);
		
		/// <summary> 
		/// Provided for internal use only.
		/// </summary>
        protected override TableRowBase CreateChild() 
        {
            var r = (EjCategoryRow) ClassFactory.Create(typeof(EjCategoryRow));
            // Without an index the new row keeps the defaults set when the class factory created
            // it.
            if (_idx != null) 
            {
            
                // The sentries are taken off the row while the index stamps its values onto it and
                // are put back afterwards, so the index values are set without going through them.
                var rs = RemoveSentriesFrom(r);
                // A row created through an index collection starts with that index's value; for
                // example, a row added to an IdxParentId built with 12 gets ParentId 12, so it
                // matches the restriction it was loaded by.
                _idx.UpdateRow(r);
                r.Sentries.Add(rs);
            }
            return r;
        }
        
        /// <summary>
        /// Converts EjCategoryRows to an array of EjCategoryRow.
        /// </summary>
        public EjCategoryRow[] ToArray() => (EjCategoryRow[]) _innerList.ToArray(typeof(EjCategoryRow));
        
        /// <summary>
        /// Returns a string containing the first 5 rows. Useful when inspecting collections with <i>QuickWatch</i>
        /// or similar tools.
        /// </summary>
        public override string ToString() 
        {
            var result = new StringBuilder();
            result.AppendFormat("{0} :", Count);
            // At most five rows are listed; a collection of eight shows its count, five rows and a
            // trailing ellipsis.
            for (int i = 0; i < Math.Min(5,Count); i++) 
            {
                result.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            }
            if (Count > 5) 
            {
                result.AppendFormat("{0}...", System.Environment.NewLine);
            }
            return result.ToString();
        }
               
       
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class EjCategoryRowsIdx : EjCategoryRow.EjCategoryRowIdxBase
        {
            protected EjCategoryRowsIdx()
            {
            }         
        }


                   
        // Index class optimized for
        // Restriction: EjCategory.ParentId = :paramParentId
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxParentId : EjCategoryRowsIdx
        {
            private int _parentId;
            
            public IdxParentId(int parentId) 
            {
                _parentId = parentId;
            }

            public int ParentId
            {
                get { return _parentId; }
                set {
                    _parentId = value;
                    // Changing the key raises the index change notification so the next query uses
                    // the new value.
                    OnIndexChanged();
                }
            }
            
            public override void UpdateRow(TableRowBase baseRow) 
            {
                var row = (EjCategoryRow) baseRow; 
                // Stamps the index value onto a row so it satisfies this index's restriction.
                row.ParentId = _parentId;
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ParentId.Equal(S.Parameter(_parentId));
                }
            }
        }
                   
        // Index class optimized for
        // Restriction: EjCategory.CategoryMaster = :paramCategoryMaster
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxCategoryMaster : EjCategoryRowsIdx
        {
            private int _categoryMaster;
            
            public IdxCategoryMaster(int categoryMaster) 
            {
                _categoryMaster = categoryMaster;
            }

            public int CategoryMaster
            {
                get { return _categoryMaster; }
                set {
                    _categoryMaster = value;
                    // Changing the key raises the index change notification so the next query uses
                    // the new value.
                    OnIndexChanged();
                }
            }
            
            public override void UpdateRow(TableRowBase baseRow) 
            {
                var row = (EjCategoryRow) baseRow; 
                // Stamps the index value onto a row so it satisfies this index's restriction.
                row.CategoryMaster = _categoryMaster;
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.CategoryMaster.Equal(S.Parameter(_categoryMaster));
                }
            }
        }
                   
        // Index class optimized for
        // Restriction: EjCategory.ReplyTemplate = :paramReplyTemplate
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxReplyTemplate : EjCategoryRowsIdx
        {
            private int _replyTemplate;
            
            public IdxReplyTemplate(int replyTemplate) 
            {
                _replyTemplate = replyTemplate;
            }

            public int ReplyTemplate
            {
                get { return _replyTemplate; }
                set {
                    _replyTemplate = value;
                    // Changing the key raises the index change notification so the next query uses
                    // the new value.
                    OnIndexChanged();
                }
            }
            
            public override void UpdateRow(TableRowBase baseRow) 
            {
                var row = (EjCategoryRow) baseRow; 
                // Stamps the index value onto a row so it satisfies this index's restriction.
                row.ReplyTemplate = _replyTemplate;
            }
            
            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.ReplyTemplate.Equal(S.Parameter(_replyTemplate));
                }
            }
        }
        
        // Class used to enable dynamic Restrictions and OrderBy        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : EjCategoryRowsIdx
        {
			private Restriction _restriction;
			private OrderBy _orderBy;
		

            public CustomSearch()
            {
                // The order-by starts out empty and is only exposed through a getter, so callers
                // add ordering to this object instead of replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
			}

			/// <summary>
			/// A custom restriction cannot be turned back into column values, so new rows are left
			/// unchanged.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}		
			
			/// <summary>
			/// Gets the current Restriction object. To build restrictions use the RestrictionAnd and RestrictionOr methods.
			/// </summary>
			protected override Restriction InnerRestriction
			{
				get
				{
					// Stays null until a restriction is set or combined, which leaves the query
					// without a restriction.
					return this._restriction;
				}
			}

			/// <summary>
			/// Gets the current OrderBy object.
			/// </summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
			
			/// <summary>
			/// Sets the internal <i>Restriction</i> that will be used the next time the database is queried
			/// </summary>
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
			
			/// <summary>
			/// Gets the internal <i>OrderBy</i> that will be used the next time the database is queried
			/// </summary>
			public OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}
			
			/// <summary>
			/// Builds a restriction using the existing restriction to the left and the supplied to right.
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first condition becomes the whole restriction, since there is nothing yet to
				// combine it with.
				if (_restriction == null)
				{
				    _restriction = rightHandSide;
				}
				else
				{
				    // Each call wraps what was built before, so And followed by Or gives (a AND b)
				    // OR c, grouped from the left.
				    _restriction = _restriction.And(rightHandSide);
				}
			}
			/// <summary>
			/// Builds a restriction using the existing restriction to the left and the supplied to right.
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// The first condition becomes the whole restriction, since there is nothing yet to
				// combine it with.
				if (_restriction == null)
				{
				    _restriction = rightHandSide;
				}
				else
				{
				    _restriction = _restriction.Or(rightHandSide);
				}
			}        
        }
        
    }
}
