/*
 * Holds SubscriptionUnitRow objects in the base class's inner list and casts each stored entry
 * back to that type for searching, indexing and copying. New collections come from the class
 * factory and are filled row by row from a data reader or from a CustomSearch query. CustomSearch
 * is the nested index type; it holds a restriction, built up with RestrictionAnd and
 * RestrictionOr, and an order by, and hands both to the base class through InnerRestriction and
 * InnerOrderBy.
 */
namespace ZenreTix.CRM.Rows;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.CRM.Configuration;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Objects;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.DSL;
using ZenreTix.IO.Serialization;
using ZenreTix.Util;

//TABLE DESCRIPTION|SubscriptionUnit|Contains all subscription units for contacts and persons>>The subscription units are personal or contact-related services given by ZenreTix to support target marketing.
[ExcludeFromCodeCoverage]
[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
public class SubscriptionUnitRows : TableRowsBase
{
    internal SubscriptionUnitRows(SubscriptionUnitRow.SubscriptionUnitRowIdxBase idx) : base(idx) { }

    public void ForEach(Action<SubscriptionUnitRow> whatToDo)
    {
        foreach (var row in _innerList)
        {
            whatToDo((SubscriptionUnitRow)row);
        }
    }

    /// <summary>
    /// Returns the first matching row in list order, or null when nothing matches or the list is
    /// empty.
    /// </summary>
    public SubscriptionUnitRow Find(Predicate<SubscriptionUnitRow> condition)
    {
        foreach (var row in _innerList)
        {
            if (condition((SubscriptionUnitRow)row))
            {
                return (SubscriptionUnitRow)row;
            }
        }

        return null;
    }

    /// <summary>
    /// Always returns a new collection, which is empty when nothing matches; the condition runs
    /// once per row in list order.
    /// </summary>
    public SubscriptionUnitRows FindAll(Predicate<SubscriptionUnitRow> condition)
    {
        var result = CreateNew();

        foreach (var row in _innerList)
        {
            if (condition((SubscriptionUnitRow)row))
            {
                result.Add((SubscriptionUnitRow)row);
            }
        }

        return result;
    }

    /// <summary>
    /// Built by the class factory from the type; FindAll and GetFromReaderAsync also get their
    /// collections here.
    /// </summary>
    public static SubscriptionUnitRows CreateNew()
    {
        return (SubscriptionUnitRows)ZenreTix.Factory.ClassFactory.Create(typeof(SubscriptionUnitRows));
    }

    public static async Task<SubscriptionUnitRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToSubscriptionUnitRowsAsync(cancellationToken);
    }

    public static async Task<SubscriptionUnitRows> GetFromReaderAsync(ZenreTix.Data.SoDataReader reader, ZenreTix.CRM.Data.SubscriptionUnitTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        var result = CreateNew();
        // Reads until the reader reports no more rows, and the reader is not closed here.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(SubscriptionUnitRow.GetFromReader(reader, tableInfo));
        }
        return result;
    }

    public SubscriptionUnitRow this[int index]
    {
        get
        {
            return (SubscriptionUnitRow)_innerList[index];
        }
    }

    public int Add(SubscriptionUnitRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Returns this so calls can be chained.
    /// </summary>
    public SubscriptionUnitRows AddRange(IEnumerable<SubscriptionUnitRow> rows)
    {
        foreach (var row in rows) base.Add(row);
        return this;
    }

    public SubscriptionUnitRow AddNew()
    {
        SubscriptionUnitRow row = (SubscriptionUnitRow)CreateChild();
        base.Add(row);
        return row;
    }

    public void Remove(SubscriptionUnitRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// AddNew gets each new row here. When an index is set, the row's sentries are taken off before
    /// the index updates the row and added back afterwards.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        SubscriptionUnitRow row = (SubscriptionUnitRow)ZenreTix.Factory.ClassFactory.Create(typeof(SubscriptionUnitRow));

        if (_idx != null)
        {
            ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(sentries);
        }
        return row;
    }

    public SubscriptionUnitRow[] ToArray()
    {
        return (SubscriptionUnitRow[])_innerList.ToArray(typeof(SubscriptionUnitRow));
    }

    /// <summary>
    /// Example: 7 rows give "7 :", then five row lines, then a line "..."; 0 rows give only "0 :".
    /// </summary>
    public override string ToString()
    {
        StringBuilder builder = new StringBuilder();
        builder.AppendFormat("{0} :", Count);

        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            builder.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }

        if (Count > 5)
        {
            builder.AppendFormat("{0}...", Environment.NewLine);
        }
        return builder.ToString();
    }

    #region Nested classes to support the DataProvider interface and matching indexers
    [ExcludeFromCodeCoverage]
    public abstract class SubscriptionUnitRowsIdx : SubscriptionUnitRow.SubscriptionUnitRowIdxBase
    {
        protected SubscriptionUnitRowsIdx() { }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SubscriptionUnitRows.SubscriptionUnitRowsIdx
    {
        /// <summary>
        /// Null until set; the first RestrictionAnd or RestrictionOr call on null just stores its
        /// argument.
        /// </summary>
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// A no-op, so CreateChild changes a row only through the sentry step when this is the
        /// index.
        /// </summary>
        public override void UpdateRow(TableRowBase row) { }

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

        /// <summary>
        /// Getter only, so the instance made in the constructor is the one always used, and
        /// orderings are added to it in place.
        /// </summary>
        public OrderBy OrderBy
        {
            get { return _orderBy; }
        }

        /// <summary>
        /// The resulting expression will be ExistingRestrictions AND ('rightHandSide')
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            // Calls combine from left to right: RestrictionAnd(a), then RestrictionOr(b), then
            // RestrictionAnd(c) give (a OR b) AND c.
            if (_restriction == null)
            {
                _restriction = rightHandSide;
                return;
            }
            _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// The resulting expression will be ExistingRestrictions OR ('rightHandSide')
        /// </summary>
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
}
