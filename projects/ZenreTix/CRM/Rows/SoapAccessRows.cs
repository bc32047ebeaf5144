/*
 * A typed collection of SoapAccessRow objects on top of TableRowsBase, with a nested CustomSearch
 * index that builds up a restriction and an order-by for a query. Rows enter through a data
 * reader, through a custom search handed to ToSoapAccessRowsAsync, or through Add, AddRange and
 * AddNew. The constructor is internal, so callers obtain collections from CreateNew, which goes
 * through ClassFactory. When an index is attached, each child created by AddNew is passed to the
 * index's UpdateRow before it joins the list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class SoapAccessRows: TableRowsBase
{
    /// <summary>
    /// Hide the constructor to create new objects
    /// </summary>
    internal SoapAccessRows(SoapAccessRow.SoapAccessRowIdxBase idx) : base(idx)
    {
    }

    [ExcludeFromCodeCoverage]
    public abstract class SoapAccessRowsIdx : SoapAccessRow.SoapAccessRowIdxBase
    {
        /// <summary>
        ///     Hide the constructor to create new objects
        /// </summary>
        protected SoapAccessRowsIdx()
        {
            // force everyone to use CreateNew
        }
    }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : SoapAccessRowsIdx
    {
        /// <summary>
        /// A null restriction means no filter so far; RestrictionAnd and RestrictionOr then take
        /// the right-hand side as it is.
        /// </summary>
        private Restriction? _restriction;
        private OrderBy? _orderBy;

        public CustomSearch()
        {
            // The order-by is created up front and never reassigned here, which is why OrderBy and
            // InnerOrderBy can return it with the null-forgiving operator.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Does nothing, so rows created through AddNew under this index get no preset values.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction? InnerRestriction
        {
            get { return _restriction; }
        }

        protected override OrderBy InnerOrderBy
        {
            get { return _orderBy!; }
        }

        public Restriction? Restriction { get { return _restriction; } set { _restriction = value; } }
        public OrderBy OrderBy { get { return _orderBy!; } }

        /// <summary>
        /// Restrictions combine in call order: A, then RestrictionAnd(B), then RestrictionOr(C)
        /// gives (A And B) Or C.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction is null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.And(rightHandSide);
            }
        }
        public void RestrictionOr(Restriction rightHandSide)
        {
            if (_restriction is null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

    public void ForEach(Action<SoapAccessRow> whatToDo)
    {
        foreach (SoapAccessRow e in _innerList)
        {
            whatToDo(e);
        }
    }

    /// <summary>
    /// Returns the first match in list order, or null when nothing matches or the list is empty.
    /// </summary>
    public SoapAccessRow? Find(Predicate<SoapAccessRow> condition)
    {
        foreach (SoapAccessRow e in _innerList)
        {
            if (condition(e))
            {
                return e;
            }
        }
        return null;
    }

    public SoapAccessRows FindAll(Predicate<SoapAccessRow> condition)
    {
        // Matches are gathered into a new collection from CreateNew, keeping their list order.
        var returnVal = CreateNew();
        foreach (SoapAccessRow e in _innerList)
        {
            if (condition(e))
            {
                returnVal.Add(e);
            }
        }
        return returnVal;
    }

    public static SoapAccessRows CreateNew()
    {
        return (SoapAccessRows)ClassFactory.Create(typeof(SoapAccessRows));
    }

    public static async Task<SoapAccessRows> GetFromCustomSearchAsync(CustomSearch query,
        CancellationToken cancellationToken = default)
    {
        return await query.ToSoapAccessRowsAsync(cancellationToken);
    }

    public static async Task<SoapAccessRows> GetFromReaderAsync(SoDataReader reader, SoapAccessTableInfo tableInfo,
        CancellationToken cancellationToken = default)
    {
        SoapAccessRows result = CreateNew();

        // Reads until ReadAsync returns false, building one row from each reader position; an
        // empty result set yields an empty collection.
        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(SoapAccessRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    public SoapAccessRow this[int index]
    {
        get
        {
            return (SoapAccessRow)_innerList[index]!;
        }
    }

    public int Add(SoapAccessRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Returns this collection so calls can be chained.
    /// </summary>
    public SoapAccessRows AddRange(IEnumerable<SoapAccessRow> rows)
    {
        foreach (SoapAccessRow row in rows)
        {
            base.Add(row);
        }
        return this;
    }

    public SoapAccessRow AddNew()
    {
        var result = (SoapAccessRow)CreateChild()!;
        base.Add(result);
        return result;
    }

    public void Remove(SoapAccessRow row)
    {
        base.Remove(row);
    }

    protected override TableRowBase CreateChild()
    {
        var result = (SoapAccessRow)ClassFactory.Create(typeof(SoapAccessRow));
        // Sentries are taken off the new row while the index sets its values and are put back
        // afterwards; without an index the row is returned as the factory made it.
        if (_idx != null)
        {
            SentryCollection sentries = RemoveSentriesFrom(result);
            _idx.UpdateRow(result);
            result.Sentries.Add(sentries);
        }
        return result;
    }

    public SoapAccessRow[] ToArray()
    {
        return (SoapAccessRow[])_innerList.ToArray(typeof(SoapAccessRow));
    }

    public override string ToString()
    {
        var result = new System.Text.StringBuilder();
        result.AppendFormat("{0} :", Count);
        // Lists at most the first five rows after the count; with 7 rows the output is "7 :", five
        // row lines, then "...".
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            result.AppendFormat("{0}{1}", Environment.NewLine, this[i]);
        }
        if (Count > 5)
        {
            result.AppendFormat("{0}...", Environment.NewLine);
        }
        return result.ToString();
    }

}
