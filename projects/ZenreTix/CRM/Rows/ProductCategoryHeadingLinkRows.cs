/*
 * Provides a typed collection of product-category/heading link rows on top of TableRowsBase,
 * together with nested index classes that describe which rows to load. The static GetFromXxx
 * methods wrap a key (product category id, heading id, or a custom restriction) in an index object
 * and call ToProductCategoryHeadingLinkRowsAsync on it. GetFromReaderAsync instead fills a
 * collection directly from an open reader. A collection built with an index passes that index to
 * each new child in CreateChild, and UpdateRow copies the index key onto the row so new rows match
 * the collection's filter. Instances and rows are created through ClassFactory rather than
 * constructed directly.
 */
using System;
using System.Collections.Generic;
using System.Text;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ProductCategoryHeadingLinkRows : TableRowsBase
{
    //-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=
    //  Methods
    //-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=

    internal ProductCategoryHeadingLinkRows(ProductCategoryHeadingLinkRow.ProductCategoryHeadingLinkRowIdxBase idx) : base(idx)
    {
    }

    /// <summary>
    /// Invokes the action on each row in list order.
    /// </summary>
    public void ForEach(Action<ProductCategoryHeadingLinkRow> whatToDo)
    {
        foreach (ProductCategoryHeadingLinkRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Returns the first matching row in list order, or null when no row matches or the list is
    /// empty.
    /// </summary>
    public ProductCategoryHeadingLinkRow Find(Predicate<ProductCategoryHeadingLinkRow> condition)
    {
        foreach (ProductCategoryHeadingLinkRow row in _innerList)
        {
            if (condition(row)) return row;
        }
        return null;
    }

    /// <summary>
    /// The result holds the same row objects, not copies, so a change made through either
    /// collection is visible in both.
    /// </summary>
    public ProductCategoryHeadingLinkRows FindAll(Predicate<ProductCategoryHeadingLinkRow> condition)
    {
        ProductCategoryHeadingLinkRows result = CreateNew();

        foreach (ProductCategoryHeadingLinkRow row in _innerList)
        {
            if (condition(row)) result.Add(row);
        }
        return result;
    }

    //=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=-=

    public static ProductCategoryHeadingLinkRows CreateNew() => (ProductCategoryHeadingLinkRows)ClassFactory.Create(typeof(ProductCategoryHeadingLinkRows));

    public static async System.Threading.Tasks.Task<ProductCategoryHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query,
        System.Threading.CancellationToken cancellationToken = default)
    {
        return await query.ToProductCategoryHeadingLinkRowsAsync(cancellationToken);
    }

    //  --- GetFromXxx() ---
    public static async System.Threading.Tasks.Task<ProductCategoryHeadingLinkRows> GetFromIdxProductCategoryIdAsync(int productCategoryId,
        System.Threading.CancellationToken cancellationToken = default)
    {
        return await new IdxProductCategoryId(productCategoryId).ToProductCategoryHeadingLinkRowsAsync(cancellationToken);
    }

    public static async System.Threading.Tasks.Task<ProductCategoryHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId,
        System.Threading.CancellationToken cancellationToken = default)
    {
        return await new IdxHeadingId(headingId).ToProductCategoryHeadingLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads from the reader's current position to its end and adds one row per record; this method
    /// does not close the reader.
    /// </summary>
    public static async System.Threading.Tasks.Task<ProductCategoryHeadingLinkRows> GetFromReaderAsync(SoDataReader reader,
        ProductCategoryHeadingLinkTableInfo tableInfo,
        System.Threading.CancellationToken cancellationToken = default)
    {
        ProductCategoryHeadingLinkRows result = CreateNew();

        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(ProductCategoryHeadingLinkRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    public ProductCategoryHeadingLinkRow this[int index] => (ProductCategoryHeadingLinkRow)_innerList[index];

    /// <summary>
    /// Hides the base Add so only this row type can be added; the return value is whatever the base
    /// Add returns.
    /// </summary>
    public new int Add(ProductCategoryHeadingLinkRow row) => base.Add(row);

    /// <summary>
    /// Returns this collection so calls can be chained.
    /// </summary>
    public ProductCategoryHeadingLinkRows AddRange(IEnumerable<ProductCategoryHeadingLinkRow> rows)
    {
        foreach (ProductCategoryHeadingLinkRow row in rows)
        {
            base.Add(row);
        }
        return this;
    }

    /// <summary>
    /// Creates the child through CreateChild, so the index key is already set on the row before it
    /// is added.
    /// </summary>
    public ProductCategoryHeadingLinkRow AddNew()
    {
        ProductCategoryHeadingLinkRow row = (ProductCategoryHeadingLinkRow)CreateChild();
        Add(row);
        return row;
    }

    public new void Remove(ProductCategoryHeadingLinkRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// When the collection has an index, the index stamps its key onto the new row; for example,
    /// IdxHeadingId(7) sets HeadingId to 7. The row's sentries are detached while UpdateRow runs
    /// and reattached afterwards, so the key is assigned with no sentries attached.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        ProductCategoryHeadingLinkRow row = (ProductCategoryHeadingLinkRow)ClassFactory.Create(typeof(ProductCategoryHeadingLinkRow));

        if (_idx != null)
        {
            SentryCollection tempSentries = RemoveSentriesFrom(row);
            _idx.UpdateRow(row);
            row.Sentries.Add(tempSentries);
        }

        return row;
    }

    /// <summary>
    /// The explicit element type makes the result a ProductCategoryHeadingLinkRow array and not an
    /// object array.
    /// </summary>
    public ProductCategoryHeadingLinkRow[] ToArray() => (ProductCategoryHeadingLinkRow[])_innerList.ToArray(typeof(ProductCategoryHeadingLinkRow));

    /// <summary>
    /// Shows the count, then at most five rows, one per line; for example, 8 rows give "8 :", five
    /// row lines, then "...".
    /// </summary>
    public override string ToString()
    {
        StringBuilder sb = new();
        sb.AppendFormat("{0} :", Count);
        for (int count = 0; count < Math.Min(5, Count); count++)
        {
            sb.AppendFormat("{0}{1}", Environment.NewLine, this[count].ToString());
        }
        if (Count > 5)
        {
            sb.AppendFormat("{0}...", Environment.NewLine);
        }
        return sb.ToString();
    }

    /// <summary>
    /// Common base type so all three index kinds share the same row index base.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class ProductCategoryHeadingLinkRowsIdx : ProductCategoryHeadingLinkRow.ProductCategoryHeadingLinkRowIdxBase { }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxProductCategoryId : ProductCategoryHeadingLinkRowsIdx
    {
        private int _productCategoryId;

        public IdxProductCategoryId(int productCategoryId)
        {
            _productCategoryId = productCategoryId;
        }

        public int ProductCategoryId
        {
            get => _productCategoryId;
            // Unlike the constructor, the setter calls OnIndexChanged after storing the new key.
            set { _productCategoryId = value; OnIndexChanged(); }
        }

        /// <summary>
        /// Gives rows created by an IdxProductCategoryId collection the same product category id
        /// that the index searches on.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ProductCategoryHeadingLinkRow)baseRow).ProductCategoryId = _productCategoryId;
        }

        /// <summary>
        /// Matches rows whose ProductCategoryId equals the key, which is passed as an SQL
        /// parameter.
        /// </summary>
        protected override Restriction InnerRestriction => TableInfo.ProductCategoryId.Equal(S.Parameter(_productCategoryId));
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxHeadingId : ProductCategoryHeadingLinkRowsIdx
    {
        private int _headingId;

        public IdxHeadingId(int headingId)
        {
            _headingId = headingId;
        }

        public int HeadingId
        {
            get => _headingId;
            set { _headingId = value; OnIndexChanged(); }
        }

        /// <summary>
        /// Gives rows created by an IdxHeadingId collection the heading id that the index searches
        /// on.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ProductCategoryHeadingLinkRow)baseRow).HeadingId = _headingId;
        }

        /// <summary>
        /// Matches rows whose HeadingId equals the key, which is passed as an SQL parameter.
        /// </summary>
        protected override Restriction InnerRestriction => TableInfo.HeadingId.Equal(S.Parameter(_headingId));
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ProductCategoryHeadingLinkRowsIdx
    {
        private Restriction _restriction;
        private OrderBy _orderBy;

        /// <summary>
        /// The order-by is created here and has no setter, so OrderBy is never null and callers add
        /// sort terms to the existing object.
        /// </summary>
        public CustomSearch()
        {
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty because a custom search has no single key column, so new rows created through
        /// such a collection get no preset values.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        protected override Restriction InnerRestriction => _restriction;
        protected override OrderBy InnerOrderBy => _orderBy;

        public Restriction Restriction
        {
            get => _restriction;
            set => _restriction = value;
        }

        public OrderBy OrderBy
        {
            get => _orderBy;
        }

        /// <summary>
        /// The first call adopts the condition as it is; later calls wrap the existing restriction.
        /// For example, calling RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c)
        /// builds a.Or(b).And(c), with grouping following call order.
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        /// <summary>
        /// Works like RestrictionAnd but combines with Or; mixing the two builds the restriction
        /// left to right in call order.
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
