/*
 * Holds a typed list of WorkflowStepOptionLinkRow objects on top of TableRowsBase's untyped
 * _innerList, plus the CustomSearch query class used to fill it. Collections and rows are built by
 * Factory.ClassFactory: either empty through CreateNew and AddNew, or filled by
 * GetFromReaderAsync, which turns each reader record into one row. CustomSearch keeps a
 * Restriction and an OrderBy that the base index type reads through InnerRestriction and
 * InnerOrderBy. GetFromCustomSearchAsync hands that search to ToWorkflowStepOptionLinkRowsAsync.
 * When the collection has an index, CreateChild lets it update each new row, with the row's
 * sentries moved aside meanwhile.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using System;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class WorkflowStepOptionLinkRows : TableRowsBase
{
    //constructor
    internal WorkflowStepOptionLinkRows(WorkflowStepOptionLinkRow.WorkflowStepOptionLinkRowIdxBase idx)
        : base(idx)
    {
    }

    public void ForEach(Action<WorkflowStepOptionLinkRow> whatToDo)
    {
        foreach (WorkflowStepOptionLinkRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Returns the first match in list order, or null when no row matches or the list is empty.
    /// </summary>
    public WorkflowStepOptionLinkRow Find(Predicate<WorkflowStepOptionLinkRow> condition)
    {
        foreach (WorkflowStepOptionLinkRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }
        return null;
    }

    public WorkflowStepOptionLinkRows FindAll(Predicate<WorkflowStepOptionLinkRow> condition)
    {
        // The result comes from CreateNew, so it is an empty collection rather than null when
        // nothing matches; matches keep their list order.
        var rows = CreateNew();

        foreach (WorkflowStepOptionLinkRow row in _innerList)
        {
            if (condition(row))
            {
                rows.Add(row);
            }
        }
        return rows;
    }

    // Static table creation methods

    public static WorkflowStepOptionLinkRows CreateNew()
    {
        return (WorkflowStepOptionLinkRows)Factory.ClassFactory.Create(typeof(WorkflowStepOptionLinkRows));
    }

    //The following functions are used to populate the rows in different ways
    public async static Task<WorkflowStepOptionLinkRows> GetFromCustomSearchAsync(CustomSearch query,
            CancellationToken cancellationToken = default)
    {
        var result = await query.ToWorkflowStepOptionLinkRowsAsync(cancellationToken);
        return result;
    }

    public async static Task<WorkflowStepOptionLinkRows> GetFromReaderAsync(
            SoDataReader reader,
            WorkflowStepOptionLinkTableInfo tableInfo,
            CancellationToken cancellationToken = default)
    {
        var result = CreateNew();

        // Reads until ReadAsync reports no more records, one row per record; the reader is neither
        // closed nor disposed here, so the caller still owns it.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(WorkflowStepOptionLinkRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    //Collection manipulating methods
    public new WorkflowStepOptionLinkRow this[int index]
    {
        // The cast assumes every item in _innerList is a WorkflowStepOptionLinkRow, which holds as
        // long as items enter through the typed Add.
        get { return (WorkflowStepOptionLinkRow)_innerList[index]; }
    }

    public int Add(WorkflowStepOptionLinkRow row)
    {
        return base.Add(row);
    }

    public WorkflowStepOptionLinkRows AddRange(IEnumerable<WorkflowStepOptionLinkRow> rows)
    {
        // Each row goes through Add one by one; returning this lets calls be chained.
        foreach (WorkflowStepOptionLinkRow row in rows)
        {
            Add(row);
        }
        return this;
    }

    public new WorkflowStepOptionLinkRow AddNew()
    {
        // Going through CreateChild rather than the factory directly means an attached index
        // updates the row before it joins the list.
        WorkflowStepOptionLinkRow row = (WorkflowStepOptionLinkRow)CreateChild();
        Add(row);
        return row;
    }

    public void Remove(WorkflowStepOptionLinkRow row)
    {
        base.Remove(row);
    }

    //more compatibility with the Row classes
    protected override TableRowBase CreateChild()
    {
        WorkflowStepOptionLinkRow row = (WorkflowStepOptionLinkRow)Factory.ClassFactory.Create(typeof(WorkflowStepOptionLinkRow));
        // With no index the row is returned as the factory built it.
        if (_idx != null)
        {
            // The sentries are taken off before UpdateRow and added back afterwards, so the index
            // updates the row without them; keep this remove, update, restore order.
            ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(sentries);
        }

        return row;
    }

    public WorkflowStepOptionLinkRow[] ToArray()
    {
        return (WorkflowStepOptionLinkRow[])_innerList.ToArray(typeof(WorkflowStepOptionLinkRow));
    }

    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        // Example: with 7 rows the text is "7 :", then the first five rows each on a new line,
        // then a line with "..."; with 3 rows there is no "...".
        sb.AppendFormat("{0} :", Count);

        for (int ix = 0; ix < Math.Min(5, Count); ++ix)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[ix].ToString());
        }

        if (Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }

        return sb.ToString();
    }
    [ExcludeFromCodeCoverage]
    public abstract class WorkflowStepOptionLinkRowsIdx : WorkflowStepOptionLinkRow.WorkflowStepOptionLinkRowIdxBase
    {
    }

    /// <summary>
    /// Class for custom searches
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : WorkflowStepOptionLinkRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        /// <summary>
        /// OrderBy is created at construction, so the OrderBy property is never null, while
        /// Restriction starts as null until set or combined.
        /// </summary>
        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Deliberately empty: a search has no key values to put on new rows.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
            //Nothing to update here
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
        /// The search criteria.  Complete unless OrderBy is desired.
        /// </summary>
        public Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        /// <summary>
        /// The order on which to sort.  Complete after Restriction when desired.
        /// </summary>
        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first call just takes rightHandSide; later calls combine with what is there.
            // Example: RestrictionAnd(a) then RestrictionOr(b) leaves a.Or(b). Assigning
            // Restriction directly replaces anything built this way.
            _restriction = _restriction == null ? rightHandSide : _restriction.And(rightHandSide);
        }

        public void RestrictionOr(Restriction rightHandSide)
        {
            _restriction = _restriction == null ? rightHandSide : _restriction.Or(rightHandSide);
        }
    }
}
