/*
 * Provides a typed collection of ProductTypeRow on top of TableRowsBase's untyped inner list. It
 * adds list helpers, factory-based creation and loading from an open data reader. CustomSearch is
 * a query object: callers build up a restriction and an order by on it, then hand it to
 * ToProductTypeRowsAsync to get a filled collection. New rows made through CreateChild are passed
 * to the collection's index object, if there is one, so the index can update them.
 */
using System.Text;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Exceptions;
using ZenreTix.Collections;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Services;
using ZenreTix.Services;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public partial class ProductTypeRows : TableRowsBase
{
    /// <summary>
    /// The index object is passed to the base class, which keeps it as _idx. CreateChild later uses
    /// it to update new rows.
    /// </summary>
    internal ProductTypeRows(ProductTypeRow.ProductTypeRowIdxBase idx) : base(idx) { }

    public void ForEach(Action<ProductTypeRow> whatToDo)
    {
        foreach (ProductTypeRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Returns the first match in list order, or null when nothing matches or the list is empty.
    /// </summary>
    public ProductTypeRow Find(Predicate<ProductTypeRow> condition)
    {
        foreach (ProductTypeRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }
        return null;
    }

    /// <summary>
    /// The result is built through CreateNew, so it is the factory-created collection type rather
    /// than a plain new instance.
    /// </summary>
    public ProductTypeRows FindAll(Predicate<ProductTypeRow> condition)
    {
        ProductTypeRows retList = CreateNew();
        foreach (ProductTypeRow row in _innerList)
        {
            if (condition(row))
            {
                retList.Add(row);
            }
        }
        return retList;
    }

    /// <summary>
    /// Instances come from ClassFactory, so whatever type the factory maps ProductTypeRows to is
    /// what callers get. It must be castable back to ProductTypeRows.
    /// </summary>
    public static ProductTypeRows CreateNew()
    {
        return ((ProductTypeRows)ZenreTix.Factory.ClassFactory.Create(typeof(ProductTypeRows)));
    }

    [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
    public static async Task<ProductTypeRows> GetFromCustomSearchAsync(ProductTypeRows.CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToProductTypeRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads until ReadAsync returns false, turning each position into a row. An empty reader
    /// yields an empty collection rather than null.
    /// </summary>
    public static async Task<ProductTypeRows> GetFromReaderAsync(SoDataReader reader, ProductTypeTableInfo tableInfo, CancellationToken cancellationToken = default)
    {
        ProductTypeRows result = CreateNew();
        while (await reader.ReadAsync(cancellationToken))
            result.Add(ProductTypeRow.GetFromReader(reader, tableInfo));
        return result;
    }

    public ProductTypeRow this[int index]
    {
        get
        {
            return ((ProductTypeRow)_innerList[index]);
        }
    }

    public int Add(ProductTypeRow row)
    {
        return (base.Add(row));
    }

    public ProductTypeRows AddRange(IEnumerable<ProductTypeRow> rows)
    {
        foreach (var row in rows)
            Add(row);
        return this;
    }

    /// <summary>
    /// The row comes from CreateChild, so it passes through the index update before it is added.
    /// </summary>
    public ProductTypeRow AddNew()
    {
        ProductTypeRow row = ((ProductTypeRow)CreateChild());
        Add(row);
        return row;
    }

    public void Remove(ProductTypeRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// The sentries are taken off before _idx.UpdateRow and put back afterwards. This way the
    /// update works on a row without them and still keeps them.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        ProductTypeRow row = ((ProductTypeRow)ZenreTix.Factory.ClassFactory.Create(typeof(ProductTypeRow)));
        if (_idx != null)
        {
            // We move any sentries we might have already gotten to the new row. Kind of a hack.
            SentryCollection removedSentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(removedSentries);
        }
        return row;
    }

    public ProductTypeRow[] ToArray()
    {
        return ((ProductTypeRow[])_innerList.ToArray(typeof(ProductTypeRow)));
    }

    /// <summary>
    /// Prints the count, then at most the first five rows, each on its own line. For example, 7
    /// rows give "7 :", five row lines, and a final "..." line.
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new StringBuilder();
        sb.AppendFormat("{0} :", Count);
        for (int i = 0; i < Math.Min(5, Count); i++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
        }
        if (Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }
        return sb.ToString();
    }

    [ExcludeFromCodeCoverage]
    public abstract class ProductTypeRowsIdx : ProductTypeRow.ProductTypeRowIdxBase { }

    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ProductTypeRows.ProductTypeRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        /// <summary>
        /// Only the order by is created here. The restriction starts as null until it is set or
        /// combined.
        /// </summary>
        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Does nothing, so rows created under a custom search are left untouched.
        /// </summary>
        public override void UpdateRow(TableRowBase row) { }

        protected override Restriction InnerRestriction { get { return _restriction; } }
        protected override OrderBy InnerOrderBy { get { return _orderBy; } }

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
        /// The first call stores the argument as the restriction, and each later call wraps what is
        /// already there. For example, RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c) gives
        /// a.And(b).Or(c), so the order of calls decides the grouping.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Combines with the existing restriction the same way RestrictionAnd does, but through Or.
        /// When no restriction has been set yet, the argument simply becomes the restriction.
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
