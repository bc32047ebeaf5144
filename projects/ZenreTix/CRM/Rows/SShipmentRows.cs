namespace ZenreTix.CRM.Rows;

using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class SShipmentRows : TableRowsBase
{
    internal SShipmentRows(SShipmentRow.SShipmentRowIdxBase idx) : base(idx) { }

    //methods

    public void ForEach(Action<SShipmentRow> whatToDo)
    {
        foreach (SShipmentRow row in _innerList)
            whatToDo(row);
    }

    /// <summary>
    /// Returns the first row that passes the conditions, or null (a Predicate function returns boolean)
    /// </summary>
    /// <param name="condition"> condition as written in lambda. e.g : arrayOfRows.Find( x => x.ProjectId > 1000 ) or "arrayOfRows.Find( x => x.ProjectId == someVariable )"</param>
    public SShipmentRow Find(Predicate<SShipmentRow> condition)
    {
        foreach (SShipmentRow row in _innerList)
            if (condition(row)) //found it, return a row of it instead of returning a boolean
                return row;
        // Null means no row matched. The search stops at the first match, in list order.
        return null; //if not found, return null 
    }

    /// <summary>
    /// Can return an SShipmentRows with SShipmentRow's. Useful if searching throughout .NET array with different conditions - instead of
    /// searching the database for each condition.
    /// </summary>
    /// <param name="condition"> condition as written in lambda. e.g : arrayOfRows.FindAll( x => x.ProjectId > 1000 ) or "arrayOfRows.Find( x => x.ProjectId == someVariable )"</param>
    public SShipmentRows FindAll(Predicate<SShipmentRow> condition)
    {
        // The result is a new collection made without an index. Rows added to it later through
        // AddNew get no key value set.
        SShipmentRows rows = SShipmentRows.CreateNew();
        foreach (SShipmentRow row in _innerList)
            if (condition(row)) //found it, add it to the result
                rows.Add(row);
        return rows; //return rows that match the requirement
    }

    //static methods

    /// <summary>
    /// Creates a new SShipmentRows. This method can work as the static constructor, in other words,
    /// all instances of SShipmentRows must be created using this method.
    /// </summary>
    public static SShipmentRows CreateNew()
    {
        return (SShipmentRows)ClassFactory.Create(typeof(SShipmentRows));
    }

    /// <summary>
    /// Returns all SShipmentRows that matches the query passed in as a parameter.
    /// </summary>
    /// <param name="query">Object that can be cusomized to meet your needs of what criterias should be searched on</param>
    public static async Task<SShipmentRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToSShipmentRowsAsync(cancellationToken);
    }

    public static async Task<SShipmentRows> GetFromIdxMessageIdAsync(int messageId, CancellationToken cancellationToken = default)
    {
        IdxMessageId idx = new IdxMessageId(messageId);
        return await idx.ToSShipmentRowsAsync(cancellationToken);
    }

    public static async Task<SShipmentRows> GetFromIdxAreStatisticsDirtyAsync(short areStatisticsDirty, CancellationToken cancellationToken = default)
    {
        IdxAreStatisticsDirty idx = new IdxAreStatisticsDirty(areStatisticsDirty);
        return await idx.ToSShipmentRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Returns all SShipmentRows from a SoDataReader
    /// </summary>
    public static async Task<SShipmentRows> GetFromReaderAsync(SoDataReader reader, SShipmentTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        SShipmentRows retVal = SShipmentRows.CreateNew();
        // Reads until the reader is exhausted. The reader is not closed here, so its caller still
        // owns it.
        while (await reader.ReadAsync(cancellationToken))
        {
            retVal.Add(SShipmentRow.GetFromReader(reader, tableInfo));
        }
        return retVal;
    }



    public SShipmentRow this[int index]
    {
        get { return (SShipmentRow)_innerList[index]; }
    }

    public int Add(SShipmentRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Returns this same collection so that calls can be chained. Rows are appended, not copied.
    /// </summary>
    public SShipmentRows AddRange(System.Collections.Generic.IEnumerable<SShipmentRow> rows)
    {
        foreach (var row in rows)
        {
            base.Add(row);
        }

        return this;
    }

    public SShipmentRow AddNew()
    {
        // The child is created through CreateChild, so a collection built from an index starts
        // each new row with that index's key already filled in. For example, rows loaded by
        // message id are created with that MessageId.
        SShipmentRow row = (SShipmentRow)CreateChild();
        Add(row);
        return row;
    }

    public void Remove(SShipmentRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        SShipmentRow child = (SShipmentRow)ClassFactory.Create(typeof(SShipmentRow));

        // The sentries on the new child are removed before the index copies its key value into the
        // row, and added back afterwards. This keeps that key assignment from running under the
        // sentry checks. With no index, the child keeps its sentries untouched.
        if (_idx != null)
        {
            ZenreTix.CRM.Security.SentryCollection temp = RemoveSentriesFrom(child);
            _idx.UpdateRow(child);
            child.Sentries.Add(temp);
        }

        return child;
    }

    public SShipmentRow[] ToArray()
    {
        return (SShipmentRow[])_innerList.ToArray(typeof(SShipmentRow));
    }

    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        // At most the first five rows are listed after the count, and a trailing "..." marks that
        // more exist. For example, 7 rows print "7 :", then five rows, then "...".
        for (int i = 0; i < Math.Min(5, Count); i++)
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        if (Count > 5)
            sb.AppendFormat("{0}...", Environment.NewLine);

        return sb.ToString();
    }



    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class SShipmentRowsIdx : SShipmentRow.SShipmentRowIdxBase
    {
        //constructor
        protected SShipmentRowsIdx() : base() { }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxMessageId : SShipmentRows.SShipmentRowsIdx
    {
        private int _messageId;

        public IdxMessageId(int messageId)
        {
            _messageId = messageId;
        }

        public int MessageId
        {
            get { return _messageId; }
            // Changing the key notifies the base index so that it can react to the new restriction
            // value.
            set { _messageId = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((SShipmentRow)baseRow).MessageId = _messageId;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {

            get { return TableInfo.MessageId.Equal(S.Parameter(_messageId)); }
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxAreStatisticsDirty : SShipmentRows.SShipmentRowsIdx
    {
        private short _areStatisticsDirty;

        public IdxAreStatisticsDirty(short areStatisticsDirty)
        {
            _areStatisticsDirty = areStatisticsDirty;
        }

        public short AreStatisticsDirty
        {
            get { return _areStatisticsDirty; }
            set { _areStatisticsDirty = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((SShipmentRow)baseRow).AreStatisticsDirty = _areStatisticsDirty;
        }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {

            // Unlike the message-id index, this parameter is built with an extra true argument.
            get { return TableInfo.AreStatisticsDirty.Equal(S.Parameter(_areStatisticsDirty, true)); }
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SShipmentRows.SShipmentRowsIdx
    {
        private ZenreTix.Data.SQL.Restriction _restriction;
        private ZenreTix.Data.SQL.OrderBy _orderBy;

        public CustomSearch()
        {
            // The order-by is created once and exposed read-only, so callers add sort terms to
            // this same instance instead of replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// A custom search has no single key column, so new rows created through it get no values
        /// assigned.
        /// </summary>
        public override void UpdateRow(TableRowBase row) { }

        protected override ZenreTix.Data.SQL.Restriction InnerRestriction
        {

            // Stays null until Restriction is set or one of the combine methods is called.
            get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        public ZenreTix.Data.SQL.Restriction Restriction
        {
            get { return _restriction; }
            set { _restriction = value; }
        }

        public ZenreTix.Data.SQL.OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// The first call simply stores the given restriction. Later calls AND it onto what is
        /// already there, so the conditions build up in call order.
        /// </summary>
        public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// The first call stores the given restriction as is. Later calls OR it onto the
        /// accumulated restriction, grouping to the left, so mixing this with RestrictionAnd
        /// depends on call order.
        /// </summary>
        public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
}
