/*
 * Holds a typed list of CustConfigRow objects over TableRowsBase and adds linear search, bulk add
 * and array conversion. New collections and rows are created through ClassFactory. When the
 * collection has an index object, AddNew lets that index fill in each new row. CustomSearch is an
 * index that collects a restriction and an ordering for a query and turns them into a row
 * collection.
 */
namespace ZenreTix.CRM.Rows;

using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Data;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Arguments;
using ZenreTix.Arguments.CRM;
using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using Factory;
using System.Text;

[ExcludeFromCodeCoverage]
public partial class CustConfigRows : TableRowsBase
{
    /// <summary>
    /// The index is passed to the base class, which keeps it as _idx; CreateChild consults it each
    /// time a row is added.
    /// </summary>
    internal CustConfigRows(CustConfigRow.CustConfigRowIdxBase idx) : base(idx)
    {
    }

    public void ForEach(Action<CustConfigRow> whatToDo)
    {
        foreach (CustConfigRow m in _innerList)
        {
            whatToDo(m);
        }
    }

    /// <summary>
    /// Scans in list order and returns the first row that matches, or null when none does.
    /// </summary>
    public CustConfigRow Find(Predicate<CustConfigRow> condition)
    {
        foreach (CustConfigRow m in _innerList)
        {
            if (condition(m))
                return m;
        }
        return null;
    }

    /// <summary>
    /// The result is a new collection that shares the same row objects; the rows are not copied.
    /// </summary>
    public CustConfigRows FindAll(Predicate<CustConfigRow> condition)
    {
        CustConfigRows toReturn = CustConfigRows.CreateNew();
        foreach (CustConfigRow m in _innerList)
        {
            if (condition(m))
                toReturn.Add(m);
        }
        return toReturn;
    }

    public static CustConfigRows CreateNew()
    {
        return (CustConfigRows)ClassFactory.Create(typeof(CustConfigRows));
    }

    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<CustConfigRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToCustConfigRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads until the reader reports no more rows and builds one row per record, so an empty
    /// reader gives an empty collection. The reader is not closed here.
    /// </summary>
    public static async Task<CustConfigRows> GetFromReaderAsync(SoDataReader reader, CustConfigTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        CustConfigRows result = CreateNew();
        while (await reader.ReadAsync(cancellationToken))
            result.Add(CustConfigRow.GetFromReader(reader, tableInfo));
        return result;
    }

    public CustConfigRow this[int index]
    {
        get { return (CustConfigRow)_innerList[index]; }
    }

    public int Add(CustConfigRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Returns this collection so calls can be chained.
    /// </summary>
    public CustConfigRows AddRange(IEnumerable<CustConfigRow> rows)
    {
        foreach (var row in rows)
        {
            base.Add(row);
        }
        return this;
    }

    public CustConfigRow AddNew()
    {
        CustConfigRow tableRow = (CustConfigRow)CreateChild();
        Add(tableRow);
        return tableRow;
    }

    public void Remove(CustConfigRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// Rows come from ClassFactory. When an index is present, the row's sentries are taken off
    /// while the index updates the row and are put back afterwards.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        CustConfigRow toReturn = (CustConfigRow)ClassFactory.Create(typeof(CustConfigRow));
        if (_idx != null)
        {
            SentryCollection sentries = RemoveSentriesFrom(toReturn);
            _idx.UpdateRow(toReturn);
            toReturn.Sentries.Add(sentries);
        }
        return toReturn;
    }

    public CustConfigRow[] ToArray()
    {
        return (CustConfigRow[])_innerList.ToArray(typeof(CustConfigRow));
    }

    /// <summary>
    /// Prints the count followed by at most five rows. For example, seven rows give "7 :", then
    /// five row lines, then a line "...".
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); i++)
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());

        if (Count > 5)
            sb.AppendFormat("{0}...", Environment.NewLine);

        return sb.ToString();
    }

    [ExcludeFromCodeCoverage]
    public abstract class CustConfigRowsIdx : CustConfigRow.CustConfigRowIdxBase
    {
        protected CustConfigRowsIdx()
        {
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : CustConfigRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        public CustomSearch()
        {
            // The ordering starts as an empty object and cannot be replaced, only changed in place
            // through the OrderBy property.
            this._orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty, so rows created under this index are not modified.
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
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// The first call stores the argument unchanged; later calls combine it with AND.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// The first call stores the argument unchanged; later calls combine it with OR. AND and OR
        /// calls may be mixed, and each one wraps the result built so far.
        /// </summary>
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
}
