using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

/// <summary>
/// Represents the rows in the WorkflowGoal table
/// </summary> 
[ExcludeFromCodeCoverage]
public class WorkflowGoalRows : TableRowsBase 
{
    internal WorkflowGoalRows (WorkflowGoalRow.WorkflowGoalRowIdxBase idx) : 
        base (idx)
    {
    }
    
    /// <summary>
    /// Operates on each of the elements in the list 
    /// </summary>
    public void ForEach (System.Action< WorkflowGoalRow> whatToDo)
    {
        foreach ( WorkflowGoalRow item in _innerList )
        {
            whatToDo (item);
        }
    }
    
    /// <summary>
    /// Searches for an element that matches the specified criteria. 
    /// </summary> 
    public WorkflowGoalRow Find (System.Predicate< WorkflowGoalRow> condition)
    {
        // Returns the first match in list order, or null when nothing matches or the list is
        // empty.
        foreach ( WorkflowGoalRow item in _innerList )
        {
            if ( condition (item) )
            {
                return item;
            }
        }
        
        return null;
    }
    
    /// <summary>
    /// Retrieves all the elements that match the specified criteria. 
    /// </summary> 
    public WorkflowGoalRows FindAll (System.Predicate<WorkflowGoalRow> condition)
    {
        // The result list comes from the factory and is not tied to this list's index. The
        // matching row objects are shared between both lists rather than copied.
        WorkflowGoalRows newList = CreateNew ();
        foreach ( WorkflowGoalRow item in _innerList )
        {
            if ( condition(item) )
            {
                newList.Add(item);
            }
        }
        
        return newList;
    }
    
    /// <summary> 
    /// Creates a strongly-typed list of WorkflowGoalRow objects
    /// </summary>
    public static WorkflowGoalRows CreateNew ()
    {
        return (WorkflowGoalRows) ZenreTix.Factory.ClassFactory.Create (typeof (WorkflowGoalRows));
    }
    
    /// <summary>
    /// Runs the query and retrieves a strongly-typed list of  WorkflowGoalRow objects
    /// </summary>
    /// <param name="query">
    /// The CustomSearch object which defines the query
    /// </param>
    /// <param name="cancellationToken">
    /// The token to monitor for cancellation requests. The default value is None.
    /// </param>
    /// <returns>
    /// The new strongly-typed list
    /// </returns>
    public static async System.Threading.Tasks.Task<WorkflowGoalRows> GetFromCustomSearchAsync (WorkflowGoalRows.CustomSearch query, 
        System.Threading.CancellationToken cancellationToken = default)
    {
        return await query.ToWorkflowGoalRowsAsync (cancellationToken);
    }
    
    /// <summary>
    /// Retrieves a list of WorkflowGoalRow from the SoDataReader
    /// </summary>
    /// <param name="reader">
    /// The open data reader
    /// </param>
    /// <param name="tableInfo">
    /// The metadata that represents the fields selected in the query
    /// </param>
    /// <param name="cancellationToken">
    /// The token to monitor for cancellation requests. The default value is None.
    /// </param>
    /// <returns>
    /// The new strongly-typed list
    /// </returns>
    public static async System.Threading.Tasks.Task<WorkflowGoalRows> GetFromReaderAsync (SoDataReader reader, 
        WorkflowGoalTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
    {
        var result = WorkflowGoalRows.CreateNew ();
        // Reads until the reader has no more rows but never closes it, so the caller still owns
        // the reader. The reader must already be positioned before the first row.
        while (await reader.ReadAsync (cancellationToken) == true)
        {
            result.Add(WorkflowGoalRow.GetFromReader (reader, tableInfo));
        }
        
        return result;
    }
    
    /// <summary>
    /// Returns the element at the specified index. 
    /// </summary> 
    public WorkflowGoalRow this [int index] 
    {
        get
        {
            // An index outside 0 to Count - 1 throws from the inner list.
            return (WorkflowGoalRow)_innerList[index];
        }
    }
    
    /// <summary>
    /// Adds the specified WorkflowGoalRow to the list. 
    /// </summary>
    /// <param name="row">
    /// The row to add to the list
    /// </param>
    /// <returns>
    /// The zero-based index of the WorkflowGoalRow object added. 
    /// </returns>
    public int Add (WorkflowGoalRow row)
    {
        return base.Add (row);
    }
    
    /// <summary>
    /// Adds the range of WorkflowGoalRow objects enumerated by the IEnumerable<WorkflowGoalRow> interface to the list.
    /// </summary> 
    /// <param name="rows">
    /// The rows to add to the list
    /// </param>
    /// <returns>
    /// The WorkflowGoalRows which contains the range attempted to be added.
    /// </returns>
    public WorkflowGoalRows AddRange (System.Collections.Generic.IEnumerable<WorkflowGoalRow> rows)
    {
        foreach ( WorkflowGoalRow item in rows )
        {
             // Rows go through base.Add directly. If enumerating rows throws partway, the rows
             // added so far stay in the list. The return value is this same list, which allows
             // chained calls.
             base.Add (item);
        }
        
        return this;
    }
    
    /// <summary>
    /// Creates a new WorkflowGoalRow and appends it to the end of the list
    /// </summary>
    public WorkflowGoalRow AddNew ()
    {
        // The child is built through CreateChild so that it receives this list's index and sentry
        // handling before it is appended.
        WorkflowGoalRow newChild = (WorkflowGoalRow)CreateChild ();
        base.Add (newChild);
        return newChild;
    }
    
    /// <summary>
    /// Removes the specified WorkflowGoalRow from the list. 
    /// </summary>
    /// <param name="row">
    /// The row to Remove from the list. 
    /// </param>
    public void Remove (WorkflowGoalRow row)
    {
        base.Remove (row);
    }
    
    /// <summary>
    /// Creates an empty WorkflowGoalRow object that can be used with the Item property indexer 
    /// </summary>
    protected override TableRowBase CreateChild ()
    {
        WorkflowGoalRow row = (WorkflowGoalRow)ZenreTix.Factory.ClassFactory.Create (typeof (WorkflowGoalRow));
        
        // Sentries are detached before UpdateRow and added back afterwards. This keeps the row's
        // security state across the index update instead of leaving it to whatever UpdateRow does
        // to the row. When _idx is null the row is returned just as the factory created it.
        if ( _idx != null )
        {
            ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom (row);
            _idx.UpdateRow (row);
            row.Sentries.Add (sentries);
        }
        
        return row;
    }

    /// <summary>
    /// Copies the elements of the list to a new array of WorkflowGoalRow objects 
    /// </summary>
    public WorkflowGoalRow[] ToArray ()
    {
        return (WorkflowGoalRow[])_innerList.ToArray (typeof(WorkflowGoalRow));
    }
    
    /// <summary> 
    /// Returns a string representation of the current list
    /// </summary>
    /// <returns>
    /// A text representation of the list.
    /// </returns>
    public override string ToString ()
    {
        System.Text.StringBuilder builder = new System.Text.StringBuilder ();
        
        // The output starts with the count and lists at most five rows, one per line. Example:
        // with 7 rows it prints "7 :", then five row lines, then "...".
        builder.AppendFormat ("{0} :", Count);
        
        for ( int i = 0; i < System.Math.Min(5, Count); ++i )
        {
            builder.AppendFormat ("{0}{1}", System.Environment.NewLine, this[i]);
        }
        
        if ( Count > 5 )
        {
            builder.AppendFormat ("{0}...", System.Environment.NewLine);
        }
        
        return builder.ToString ();
    }
    
    /// <summary>
    /// Base class for retrieving query results from the database 
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class WorkflowGoalRowsIdx : WorkflowGoalRow.WorkflowGoalRowIdxBase 
    {
        /// <summary>
        /// Default construct for WorkflowGoalRowsIdx.
        /// </summary>
        protected WorkflowGoalRowsIdx ()
        {
        }
    }
    
    /// <summary> 
    /// Allows you to execute custom select queries on the WorkflowGoal database table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : WorkflowGoalRows.WorkflowGoalRowsIdx 
    {
        ZenreTix.Data.SQL.Restriction _restriction;
        ZenreTix.Data.SQL.OrderBy _orderBy;
        
        /// <summary>
        /// Default constructor for CustomSearch.
        /// </summary>
        public CustomSearch () 
        {
            // The order-by exists from construction and has no setter, so callers add sort terms
            // to the instance returned by OrderBy. The restriction stays null until one is set or
            // appended.
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy ();
        }
        
        /// <summary>
        /// Virtual called when UpdateRow is called. 
        /// </summary>
        public override void UpdateRow (TableRowBase row)
        {
        }
        
        /// <summary>
        /// A property indicating the Restriction in effect for this query. 
        /// </summary>
        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {
            get
            {
                return _restriction;
            }
        }

        /// <summary>
        /// A property indicating the OrderBy in effect for this query. 
        /// </summary>
        protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// Allows you to specify a criteria for the select statement
        /// </summary>
        public ZenreTix.Data.SQL.Restriction Restriction 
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
        /// Allows you to get or set the order by clause of the select statement
        /// </summary>
        public ZenreTix.Data.SQL.OrderBy OrderBy 
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// Appends a restriction expression to an existing Restriction using the and operator. Creates a new
        /// one if the current restriction is null. 
        /// </summary>
        /// <param name="rightHandSide">
        /// The restriction to append. 
        /// </param>
        public void RestrictionAnd (ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // The first appended restriction becomes the whole restriction. Each later one wraps
            // what is already there, so appending a with And, then b with And, then c with Or
            // gives (a AND b) OR c.
            if (_restriction == null) 
            {
                _restriction = rightHandSide;
                return;
            }
            _restriction = _restriction.And (rightHandSide);
        }

        /// <summary>
        /// Appends a restriction expression to an existing Restriction using the or operator. Creates a new
        /// one if the current restriction is null. 
        /// </summary>
        /// <param name="rightHandSide">
        /// The restriction to append. 
        /// </param>
        public void RestrictionOr (ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            // Combining works the same way as RestrictionAnd. Mixing Or and And calls nests the
            // conditions from left to right, in the order the calls are made.
            if (_restriction == null) 
            {
                _restriction = rightHandSide;
                return;
            }
            _restriction = _restriction.Or (rightHandSide);
        }
    }
}
