/*
 * Holds a typed, in-memory list of subscription-unit-to-group link rows and the index objects that
 * load them. The static loaders build an index (IdxSubscriptionUnitId, IdxGroupId or CustomSearch)
 * and turn it into a filled collection with ToSubscriptionUnitGroupLinkRowsAsync, or read rows
 * straight from an open SoDataReader. The index given to the constructor is passed to the base
 * class, and CreateChild uses it so that rows made by AddNew already carry the index's key value.
 * Lookups and filtering run in memory over the loaded list, in list order.
 */
using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using System.Security.Principal;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Data;
using ZenreTix.Text;
using ZenreTix.Factory;
using ZenreTix.CRM.Security;
using ZenreTix.Globalization.CodeMapping;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class SubscriptionUnitGroupLinkRows
        : TableRowsBase
{
    internal SubscriptionUnitGroupLinkRows(SubscriptionUnitGroupLinkRow.SubscriptionUnitGroupLinkRowIdxBase idx)
        : base(idx)
    { }

    public void ForEach(Action<SubscriptionUnitGroupLinkRow> whatToDo)
    {
        foreach (SubscriptionUnitGroupLinkRow row in _innerList)
            whatToDo(row);
    }

    /// <summary>
    /// Returns the first matching row in list order, or null when no row matches, which includes an
    /// empty collection.
    /// </summary>
    public SubscriptionUnitGroupLinkRow Find(Predicate<SubscriptionUnitGroupLinkRow> condition)
    {
        foreach (SubscriptionUnitGroupLinkRow row in _innerList)
        {
            if (condition(row))
                return row;
        }
        return null;
    }

    public SubscriptionUnitGroupLinkRows FindAll(Predicate<SubscriptionUnitGroupLinkRow> condition)
    {
        // The result is a separate collection built through CreateNew; matches are added in their
        // original order.
        SubscriptionUnitGroupLinkRows temp = CreateNew();
        foreach (SubscriptionUnitGroupLinkRow row in _innerList)
            if (condition(row))
                temp.Add(row);
        return temp;
    }

    public static SubscriptionUnitGroupLinkRows CreateNew()
    {
        // The factory's result is cast back to this type, so the factory must yield this type or a
        // subclass, or the cast throws.
        return (SubscriptionUnitGroupLinkRows)ClassFactory.Create(typeof(SubscriptionUnitGroupLinkRows));
    }

    public static async Task<SubscriptionUnitGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        // The query's restriction and order-by decide which rows are loaded.
        return await query.ToSubscriptionUnitGroupLinkRowsAsync(cancellationToken);
    }

    public static async Task<SubscriptionUnitGroupLinkRows> GetFromIdxSubscriptionUnitIdAsync(int subscriptionUnitId, CancellationToken cancellationToken = default)
    {
        // The index turns into the filter SubscriptionUnitId = parameter through its
        // InnerRestriction.
        return await new IdxSubscriptionUnitId(subscriptionUnitId).ToSubscriptionUnitGroupLinkRowsAsync(cancellationToken);
    }

    public static async Task<SubscriptionUnitGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
    {
        return await new IdxGroupId(groupId).ToSubscriptionUnitGroupLinkRowsAsync(cancellationToken);
    }


    public static async Task<SubscriptionUnitGroupLinkRows> GetFromReaderAsync(SoDataReader reader, SubscriptionUnitGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        SubscriptionUnitGroupLinkRows result = CreateNew();

        // Reads until ReadAsync returns false, building each row with tableInfo's column mapping;
        // the reader is not closed or disposed here.
        while (await reader.ReadAsync(cancellationToken))
            result.Add(SubscriptionUnitGroupLinkRow.GetFromReader(reader, tableInfo));

        return result;
    }

    public SubscriptionUnitGroupLinkRow this[int index]
    {
        get { return (SubscriptionUnitGroupLinkRow)_innerList[index]; }
    }

    public int Add(SubscriptionUnitGroupLinkRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Rows are added one at a time in enumeration order, and this collection is returned so calls
    /// can be chained.
    /// </summary>
    public SubscriptionUnitGroupLinkRows AddRange(IEnumerable<SubscriptionUnitGroupLinkRow> rows)
    {
        foreach (SubscriptionUnitGroupLinkRow row in rows)
            base.Add(row);

        return this;
    }

    public SubscriptionUnitGroupLinkRow AddNew()
    {
        // CreateChild has already applied the index's key value before the row joins the list.
        SubscriptionUnitGroupLinkRow newRow = (SubscriptionUnitGroupLinkRow)CreateChild();
        base.Add(newRow);
        return newRow;
    }

    public new void Remove(SubscriptionUnitGroupLinkRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        // When the collection has no index, the new row keeps the values the factory gave it.
        SubscriptionUnitGroupLinkRow result = (SubscriptionUnitGroupLinkRow)ClassFactory.Create(typeof(SubscriptionUnitGroupLinkRow));

        if (_idx != null)
        {
            // The row's sentries are detached while the index writes its key value and put back
            // afterwards, so that write happens with no sentries attached.
            SentryCollection staticSentries = RemoveSentriesFrom(result);
            _idx.UpdateRow(result);
            result.Sentries.Add(staticSentries);
        }
        return result;
    }


    public SubscriptionUnitGroupLinkRow[] ToArray()
    {
        return (SubscriptionUnitGroupLinkRow[])_innerList.ToArray(typeof(SubscriptionUnitGroupLinkRow));
    }

    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();

        // Example: 7 rows give "7 :", then the first five rows on their own lines, then "..."; 3
        // rows give "3 :" and three lines with no "...".
        sb.AppendFormat("{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }

        if (Count > 5)
            sb.AppendFormat("{0}...", Environment.NewLine);

        return sb.ToString();
    }

    [ExcludeFromCodeCoverage]
    public abstract class SubscriptionUnitGroupLinkRowsIdx : SubscriptionUnitGroupLinkRow.SubscriptionUnitGroupLinkRowIdxBase
    {
        protected SubscriptionUnitGroupLinkRowsIdx()
        { }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxSubscriptionUnitId : SubscriptionUnitGroupLinkRowsIdx
    {
        private int _subscriptionUnitId;

        public IdxSubscriptionUnitId(int subscriptionUnitId) { _subscriptionUnitId = subscriptionUnitId; }
        public int SubscriptionUnitId
        {
            get { return _subscriptionUnitId; }
            // The setter calls OnIndexChanged; the constructor stores the value without calling
            // it.
            set { _subscriptionUnitId = value; OnIndexChanged(); }
        }

        /// <summary>
        /// Stamps the unit id onto a new row, so AddNew on a collection loaded by this index yields
        /// rows linked to the same unit.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((SubscriptionUnitGroupLinkRow)baseRow).SubscriptionUnitId = _subscriptionUnitId;
        }

        protected override Restriction InnerRestriction
        {
            get { return TableInfo.SubscriptionUnitId.Equal(S.Parameter(_subscriptionUnitId)); }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class IdxGroupId : SubscriptionUnitGroupLinkRowsIdx
    {
        private int _groupId;

        public IdxGroupId(int groupId) { _groupId = groupId; }
        public int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; OnIndexChanged(); }
        }

        /// <summary>
        /// Stamps the group id onto a new row, so AddNew on a collection loaded by this index
        /// yields rows in the same group.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((SubscriptionUnitGroupLinkRow)baseRow).GroupId = _groupId;
        }

        protected override Restriction InnerRestriction
        {
            get { return TableInfo.GroupId.Equal(S.Parameter(_groupId)); }
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SubscriptionUnitGroupLinkRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            // The order-by is created here and has no setter, so OrderBy is set from construction
            // on; callers add sort terms to it rather than replace it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// A custom search has no single key value, so rows made by AddNew are left unchanged.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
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
        /// The first call only stores the restriction; each later call wraps the current one as the
        /// left operand, so r1, And r2, then Or r3 build (r1 And r2) Or r3.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;

            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
}
