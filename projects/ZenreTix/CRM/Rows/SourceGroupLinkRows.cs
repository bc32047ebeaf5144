/*
 * Holds a typed list of SourceGroupLinkRow objects and the index classes used to load it by source
 * id, by group id or by a free-form restriction. Each static GetFrom method wraps its key in an
 * index and awaits that index's ToSourceGroupLinkRowsAsync, while GetFromReaderAsync fills a new
 * list straight from an open reader. An index given to the constructor is used again by
 * CreateChild, which copies the index key onto each row made by AddNew. New lists come from
 * ClassFactory.Create rather than from the internal constructor.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class SourceGroupLinkRows : TableRowsBase
{
    internal SourceGroupLinkRows(SourceGroupLinkRow.SourceGroupLinkRowIdxBase idx) : base(idx) { }

    public void ForEach(Action<SourceGroupLinkRow> whatToDo)
    {
        foreach (SourceGroupLinkRow row in _innerList)
            whatToDo(row);
    }

    /// <summary>
    /// Scans in list order and returns the first match. Returns null both when the list is empty
    /// and when no row matches.
    /// </summary>
    public SourceGroupLinkRow Find(Predicate<SourceGroupLinkRow> condition)
    {
        foreach (SourceGroupLinkRow row in _innerList)
            if (condition(row))
                return row;
        return null;
    }

    /// <summary>
    /// Keeps list order. The result is a new list from CreateNew, and it is empty rather than null
    /// when nothing matches.
    /// </summary>
    public SourceGroupLinkRows FindAll(Predicate<SourceGroupLinkRow> condition)
    {
        SourceGroupLinkRows results = CreateNew();
        foreach (SourceGroupLinkRow row in _innerList)
            if (condition(row))
                results.Add(row);
        return results;
    }


    public static SourceGroupLinkRows CreateNew()
    {
        // An explicit cast throws InvalidCastException if the factory returns some other type. A
        // null result passes through as null.
        var SourceGroupLinkRows = (SourceGroupLinkRows)ClassFactory.Create(typeof(SourceGroupLinkRows));
        return SourceGroupLinkRows;
    }

    #region Sql generation and query apis

    public static async Task<SourceGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToSourceGroupLinkRowsAsync(cancellationToken);
    }

    public static async Task<SourceGroupLinkRows> GetFromIdxSourceIdAsync(int sourceId, CancellationToken cancellationToken = default)
    {
        return await new IdxSourceId(sourceId).ToSourceGroupLinkRowsAsync(cancellationToken);
    }

    public static async Task<SourceGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
    {
        return await new IdxGroupId(groupId).ToSourceGroupLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Adds one row per record until ReadAsync returns false. The reader is neither opened nor
    /// closed here, so the caller owns it.
    /// </summary>
    public static async Task<SourceGroupLinkRows> GetFromReaderAsync(SoDataReader reader, SourceGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        SourceGroupLinkRows SourceGroupLinkRows = SourceGroupLinkRows.CreateNew();

        while (await reader.ReadAsync(cancellationToken))
            SourceGroupLinkRows.Add(SourceGroupLinkRow.GetFromReader(reader, tableInfo));

        return SourceGroupLinkRows;
    }

    [ExcludeFromCodeCoverage]
    public abstract class SourceGroupLinkRowsIdx : SourceGroupLinkRow.SourceGroupLinkRowIdxBase
    {
        protected SourceGroupLinkRowsIdx() : base() { }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxSourceId : SourceGroupLinkRowsIdx
    {
        private int _sourceId;

        public IdxSourceId(int sourceId)
        {
            _sourceId = sourceId;
        }

        public int SourceId
        {
            get { return _sourceId; }
            // Unlike the constructor, the setter calls OnIndexChanged, so changing the key after
            // construction notifies the base index.
            set { _sourceId = value; OnIndexChanged(); }
        }

        /// <summary>
        /// CreateChild calls this, so a row added through AddNew to a list loaded by source id
        /// already carries that SourceId.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((SourceGroupLinkRow)baseRow).SourceId = _sourceId;
        }

        protected override Restriction InnerRestriction
        {
            // Filters on SourceId equal to the stored key. The key is passed as an SQL parameter,
            // not as literal text.
            get { return TableInfo.SourceId.Equal(S.Parameter(_sourceId)); }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxGroupId : SourceGroupLinkRowsIdx
    {
        private int _groupId;

        public IdxGroupId(int groupId)
        {
            _groupId = groupId;
        }

        public int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; OnIndexChanged(); }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((SourceGroupLinkRow)baseRow).GroupId = _groupId;
        }

        protected override Restriction InnerRestriction
        {
            get { return TableInfo.GroupId.Equal(S.Parameter(_groupId)); }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SourceGroupLinkRowsIdx
    {
        // Fields
        private Restriction _restriction = null;
        private OrderBy _orderBy = null;

        // Constructors
        public CustomSearch() : base()
        {
            // The order-by starts empty. The OrderBy property has no setter, so callers add sort
            // columns to this one instance. UpdateRow does nothing here, so rows created under a
            // CustomSearch get no key from the index.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        // Methods
        public override void UpdateRow(TableRowBase row)
        {
            // no need
        }

        // Properties
        protected override Restriction InnerRestriction
        {
            // Stays null until Restriction is set or RestrictionAnd or RestrictionOr is called.
            get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy; }
        }

        public Restriction Restriction
        {
            get { return this._restriction; }
            set { this._restriction = value; }
        }

        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        public void RestrictionAnd(Restriction rightHandSide)
        {
            // The first call on an empty search adopts the argument as it is. For example,
            // RestrictionAnd(a) followed by RestrictionAnd(b) yields a.And(b).
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        public void RestrictionOr(Restriction rightHandSide)
        {
            // This nests the same way as RestrictionAnd. RestrictionAnd(a), then RestrictionOr(b),
            // then RestrictionAnd(c) builds a.Or(b), then And(c) applied to that result.
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
    #endregion

    public SourceGroupLinkRow this[int index]
    {
        get
        {
            return (SourceGroupLinkRow)_innerList[index];
        }
    }

    public int Add(SourceGroupLinkRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Returns this so calls can be chained. An empty sequence leaves the list unchanged.
    /// </summary>
    public SourceGroupLinkRows AddRange(IEnumerable<SourceGroupLinkRow> rows)
    {
        foreach (var row in rows)
            base.Add(row);
        return this;
    }

    public SourceGroupLinkRow AddNew()
    {
        // The row is created before it is added, so it already holds the index key when it enters
        // the list.
        var newRow = (SourceGroupLinkRow)CreateChild();
        base.Add(newRow);
        return newRow;
    }

    public void Remove(SourceGroupLinkRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        var SourceGroupLinkRow = (SourceGroupLinkRow)ClassFactory.Create(typeof(SourceGroupLinkRow));
        if (_idx != null)
        {
            // The row's sentries are detached while UpdateRow writes the key and then reattached.
            // This means the key is set while the row has no sentries on it.
            SentryCollection oldSentries = RemoveSentriesFrom(SourceGroupLinkRow);
            _idx.UpdateRow(SourceGroupLinkRow);
            SourceGroupLinkRow.Sentries.Add(oldSentries);
        }
        return SourceGroupLinkRow;
    }

    public SourceGroupLinkRow[] ToArray()
    {
        // Copies the rows into a new array in list order.
        return (SourceGroupLinkRow[])_innerList.ToArray(typeof(SourceGroupLinkRow));
    }

    public override string ToString()
    {
        StringBuilder result = new StringBuilder();
        // With 7 rows this gives "7 :", then the first five rows on separate lines, then "...".
        // With 0 rows it gives just "0 :".
        result.AppendFormat("{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }
        if (Count > 5)
            result.AppendFormat("{0}...", Environment.NewLine);
        return result.ToString();
    }
}
