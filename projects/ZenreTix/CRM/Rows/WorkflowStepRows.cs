/*
 * A typed collection of WorkflowStepRow objects built on TableRowsBase, with search, add and
 * remove helpers that cast to and from the untyped inner list. New collections and rows are made
 * through ClassFactory rather than constructors. Rows can come from a database reader or from a
 * CustomSearch, a nested query object that gathers a restriction and an order by for
 * ToWorkflowStepRowsAsync. When the collection has an index object, CreateChild lets that index
 * set up each new row.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Definitions.Rows;
using ZenreTix.Data;
using ZenreTix.Factory;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]    
public class WorkflowStepRows : TableRowsBase
{

    internal WorkflowStepRows(WorkflowStepRow.WorkflowStepRowIdxBase idx) : base( idx)
    {
    }

    public void ForEach(System.Action<WorkflowStepRow> whatToDo)
    {
        foreach( WorkflowStepRow theRow in _innerList )
        {
            whatToDo(theRow);
        }
    }

    /// <summary>
    /// Returns the first matching row in list order, or null when nothing matches or the list is
    /// empty.
    /// </summary>
    public WorkflowStepRow Find(System.Predicate<WorkflowStepRow> condition)
    {
        foreach( WorkflowStepRow theRow in _innerList )
        {
            if( condition(theRow))
            {
                return theRow;
            }
        }

        return null;
    }

    /// <summary>
    /// The result is a new collection from CreateNew that holds the matches in their original
    /// order. It is empty, not null, when nothing matches.
    /// </summary>
    public WorkflowStepRows FindAll(System.Predicate<WorkflowStepRow> condition)
    {
        var found = CreateNew();
        foreach( WorkflowStepRow theRow in _innerList )
        {
            if (condition(theRow))
            {
                found.Add(theRow);
            }
        }

        return found;
    }

    public static WorkflowStepRows CreateNew()
    {
        return (WorkflowStepRows)ClassFactory.Create( typeof( WorkflowStepRows ));
    }

public static async Task<WorkflowStepRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
{
    return await query.ToWorkflowStepRowsAsync(cancellationToken);

}
/// <summary>
/// Reads until ReadAsync reports no more rows, so an empty or already exhausted reader gives an
/// empty collection. The reader is not disposed here.
/// </summary>
public static async Task<WorkflowStepRows> GetFromReaderAsync(SoDataReader reader, WorkflowStepTableInfo tableInfo, CancellationToken cancellationToken = default)
{
    var result = CreateNew();
    while (await reader.ReadAsync(cancellationToken))
    {
        result.Add(WorkflowStepRow.GetFromReader(reader, tableInfo));
    }
    return result;
}

    #region Nested type WorkflowStepRowsIdx

    [ExcludeFromCodeCoverage]
    public abstract class WorkflowStepRowsIdx : WorkflowStepRow.WorkflowStepRowIdxBase
    {
        protected WorkflowStepRowsIdx()
        {
        }
    }

    #endregion





    #region Nested type CustomSearch
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : WorkflowStepRows.WorkflowStepRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;


        /// <summary>
        /// Only the order by is created up front, so OrderBy is never null. The restriction starts
        /// as null and is built through Restriction, RestrictionAnd or RestrictionOr.
        /// </summary>
        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty, so rows created under a custom search get no values filled in from it.
        /// </summary>
        public override void UpdateRow( TableRowBase row )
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

        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// The first restriction added becomes the whole restriction, and later ones wrap the
        /// existing one. So A, then RestrictionAnd B, then RestrictionOr C gives (A and B) or C.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }

            _restriction = _restriction.And(rightHandSide);
        }

        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }

            _restriction = _restriction.Or(rightHandSide);
        }
    }
    #endregion    

    public WorkflowStepRow this[int index] => (WorkflowStepRow)_innerList[index];

    public int Add( WorkflowStepRow row )
    {
        return base.Add(row);
    }

    /// <summary>
    /// Returns this so calls can be chained.
    /// </summary>
    public WorkflowStepRows AddRange(IEnumerable<WorkflowStepRow> rows)
    {
        foreach (var row in rows)
        {
            base.Add(row);
        }

        return this;
    }

    public WorkflowStepRow AddNew()
    {
        var newRow = (WorkflowStepRow)CreateChild();
        base.Add(newRow);
        return newRow;
    }

    public void Remove( WorkflowStepRow row )
    {
        base.Remove(row);
    }

    /// <summary>
    /// When an index is attached, the child's sentries are taken off before the index updates the
    /// row and put back afterwards, so UpdateRow runs on the child without them.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        var child = (WorkflowStepRow)ClassFactory.Create( typeof( WorkflowStepRow ));

        if (_idx != null)
        {
            var oldSentries = this.RemoveSentriesFrom(child);

            _idx.UpdateRow(child);
            child.Sentries.Add(oldSentries);
        }

        return child;
    }

    public WorkflowStepRow[] ToArray()
    {
        return (WorkflowStepRow[])_innerList.ToArray(typeof( WorkflowStepRow ));
    }

    /// <summary>
    /// Shows the count and at most the first five rows, each on its own line, and adds an ellipsis
    /// line only when there are more. Seven rows give "7 :", five row lines and "...", while
    /// exactly five rows give no ellipsis.
    /// </summary>
    public override string ToString()
    {
        var sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        for (int i = 0; i < System.Math.Min(5, Count); i++)
        {
            sb.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
        }
        if (Count > 5)
        {
            sb.AppendFormat("{0}...", System.Environment.NewLine);
        }

        return sb.ToString();
    }
}
