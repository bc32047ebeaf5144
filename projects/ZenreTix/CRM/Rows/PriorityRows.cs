
/*
 * Holds an ordered list of PriorityRow objects and offers typed add, remove, index, search and
 * iteration over the base class's inner list. Rows come from a database reader, from a
 * CustomSearch query, or from AddNew, which lets the collection's index object prepare each new
 * row. CustomSearch is that index object for ad hoc queries: it carries a restriction built up
 * with RestrictionAnd and RestrictionOr, plus an order-by created empty in its constructor, and
 * leaves new rows unchanged.
 */
namespace ZenreTix.CRM.Rows
{
    using DataAccess=ZenreTix.Data.SQL;
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PriorityRows : TableRowsBase
    {
        internal PriorityRows (PriorityRow.PriorityRowIdxBase idx)
            : base (idx)
        { }
        
        
        public void ForEach (System.Action<PriorityRow> whatToDo)
        {
            foreach (PriorityRow row in _innerList)
            {
                whatToDo (row);
            }
        }
        
        /// <summary>
        /// Scans in list order and returns the first row the condition accepts, or null when none
        /// does or the list is empty.
        /// </summary>
        public PriorityRow Find (System.Predicate<PriorityRow> condition)
        {
            foreach (PriorityRow row in _innerList)
            {
                if ( condition( row ) )
                {
                    return row;
                }
            } 

            return null;
        }
        /// <summary>
        /// The result is a fresh collection from CreateNew holding the same row objects, so changes
        /// to a found row show in both collections.
        /// </summary>
        public PriorityRows FindAll (System.Predicate<PriorityRow> condition)
        {
            PriorityRows result = CreateNew ();

            foreach (PriorityRow row in _innerList)
            {
                if ( condition( row ) )
                {
                    result.Add( row );
                }
            } 

            return result;
        }
                
        
        public static PriorityRows CreateNew ()
        {
            // Built through the class factory rather than with new, so whatever the factory
            // returns must be a PriorityRows or the cast throws.
            return (PriorityRows)ZenreTix.Factory.ClassFactory.Create (typeof (PriorityRows));
        }
        
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PriorityRows.PriorityRowsIdx
    	{
        	private DataAccess.Restriction _restriction = null;
        	private DataAccess.OrderBy _orderBy = null;
    	    
        	public CustomSearch ()
        	{
    	        _orderBy = DataAccess.PrivateSelect.CreateOrderBy ();
        	}
	        
    	    /// <summary>
    	    /// Does nothing, so rows created by AddNew under a CustomSearch keep the state the
    	    /// factory gave them.
    	    /// </summary>
    	    public override void UpdateRow (TableRowBase row)
    	    {
    	    }
        	
        	/// <summary>
        	/// Stays null until Restriction is set or one of the combine methods is called.
        	/// </summary>
        	protected override DataAccess.Restriction InnerRestriction
	        {
    		    get
	            { return _restriction; }
        	}
    	    
    	    protected override DataAccess.OrderBy InnerOrderBy
    	    {
    	        get
    	        { return _orderBy; }
    	    }
        	
    	    public DataAccess.Restriction Restriction
    	    {
	            get
    	        { return _restriction; }
        	    
        	    set
    	        { _restriction = value;}
        	}
    	    
    	    /// <summary>
    	    /// Read-only: sort terms go into the object created in the constructor instead of
    	    /// replacing it.
    	    /// </summary>
    	    public DataAccess.OrderBy OrderBy
    	    {
    	        get
    	        { return _orderBy; }
    	    }
        	
        	/// <summary>
        	/// The first call just stores the argument; later calls wrap the existing restriction,
        	/// so order matters: RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) yields (a
        	/// And b) Or c.
        	/// </summary>
        	public void RestrictionAnd (DataAccess.Restriction rightHandSide)
        	{
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else 
                {
                    _restriction = _restriction.And (rightHandSide);
                }
        	}
    	    
    	    /// <summary>
    	    /// Follows the same nesting rule as RestrictionAnd; mixing the two builds strictly left
    	    /// to right with no other grouping.
    	    /// </summary>
    	    public void RestrictionOr (DataAccess.Restriction rightHandSide)
        	{
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or (rightHandSide);
                }
        	}
    	}

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class PriorityRowsIdx : PriorityRow.PriorityRowIdxBase
	    {
    	    protected PriorityRowsIdx ()
    	        : base ()
    	    {}
    	}
        
        public static async System.Threading.Tasks.Task<PriorityRows> GetFromCustomSearchAsync(PriorityRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToPriorityRowsAsync(cancellationToken);
        }
        
        public static async System.Threading.Tasks.Task<PriorityRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.PriorityTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            PriorityRows result = CreateNew();
            // Reads until the reader reports no more rows; an empty reader gives an empty
            // collection, and the reader is left open for the caller.
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(PriorityRow.GetFromReader(reader, tableInfo));
            }
            
            return result;
        }

        
        public PriorityRow this [int index]
        {
            get
            {
                return (PriorityRow)_innerList [index];
            }
        }

        public int Add (PriorityRow row)
        {
            return base.Add (row);
        }
        
        

        /// <summary>
        /// Each item goes through Add one at a time; returning this lets calls be chained.
        /// </summary>
        public PriorityRows AddRange (System.Collections.Generic.IEnumerable<PriorityRow> rows)
        {
            foreach (PriorityRow item in rows)
            {
                this.Add (item);
            }
            return this;
        }
        
        public PriorityRow AddNew ()
        {
            PriorityRow tmp = (PriorityRow)CreateChild ();
            Add (tmp);
            return tmp;
        }
        
        public void Remove (PriorityRow row)
        {
            base.Remove (row);
        }
        
        /// <summary>
        /// With an index, the row's sentries are removed before _idx.UpdateRow fills it and
        /// re-added afterwards, so the update runs with no sentries attached; without an index, the
        /// row is returned as the factory made it.
        /// </summary>
        protected override TableRowBase CreateChild ()
        {
            PriorityRow retval = (PriorityRow)ZenreTix.Factory.ClassFactory.Create (typeof (PriorityRow));
            
            if (_idx != null)
            {
                ZenreTix.CRM.Security.SentryCollection sentries = this.RemoveSentriesFrom (retval);
                        
                _idx.UpdateRow (retval);
                
                retval.Sentries.Add (sentries);
            }
                    
                
            return retval;
        }
        
        public PriorityRow [] ToArray ()
        {
            return (PriorityRow[])_innerList.ToArray (typeof (PriorityRow));
        }
        
        /// <summary>
        /// For example, 7 rows give "7 :" followed by the first five rows, each on its own line,
        /// and a final "..." line; 3 rows give all three and no ellipsis.
        /// </summary>
        public override string ToString ()
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder ();
            
            result.AppendFormat ("{0} :", Count);
            for (int i = 0; i < System.Math.Min (5, Count); i++)
            {
                result.AppendFormat ("{0}{1}", System.Environment.NewLine, this [i].ToString ());
            }
            
            if (Count > 5)
            {
                result.AppendFormat ("{0}...", System.Environment.NewLine);
            }
            
            return result.ToString ();
        }
    }
}
