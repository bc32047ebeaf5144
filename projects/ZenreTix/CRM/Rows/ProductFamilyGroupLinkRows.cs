/*
 * Defines the typed collection for product-family and group link rows, and the index objects that
 * describe which rows to load. Each index subclass supplies a Restriction for the query and an
 * UpdateRow that writes its key into a row; CreateChild uses UpdateRow to key the rows it creates.
 * IdxProductFamilyId and IdxGroupId each filter one column by equality. CustomSearch holds a
 * caller-built restriction and order, and leaves new rows unchanged. ForEach, Find and FindAll
 * walk the inner list in its stored order.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows;

public partial class ProductFamilyGroupLinkRows : TableRowsBase
{
    internal ProductFamilyGroupLinkRows(ProductFamilyGroupLinkRow.ProductFamilyGroupLinkRowIdxBase idx) : base(idx)
    {
    }

    public void ForEach(Action<ProductFamilyGroupLinkRow> whatToDo)
    {
        foreach(ProductFamilyGroupLinkRow row in _innerList)
            whatToDo(row);
    }

    /// <summary>
    /// Returns the first match in list order, or null when nothing matches, which includes an empty
    /// collection.
    /// </summary>
    public ProductFamilyGroupLinkRow Find(Predicate<ProductFamilyGroupLinkRow> condition)
    {
        foreach(ProductFamilyGroupLinkRow row in _innerList)
            if(condition(row))
                return row;
        return null;
    }

    /// <summary>
    /// Always returns a new collection, which is empty when nothing matches.
    /// </summary>
    public ProductFamilyGroupLinkRows FindAll(Predicate<ProductFamilyGroupLinkRow> condition)
    {
        var found = CreateNew();
        foreach(ProductFamilyGroupLinkRow row in _innerList)
            if(condition(row))
                found.Add(row);
        return found;
    }

    public static ProductFamilyGroupLinkRows CreateNew()
    {
        return (ProductFamilyGroupLinkRows)ClassFactory.Create(typeof(ProductFamilyGroupLinkRows));
    }

    public static async Task<ProductFamilyGroupLinkRows> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
    {
        return await query.ToProductFamilyGroupLinkRowsAsync(cancellationToken);
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public abstract class ProductFamilyGroupLinkRowsIdx : ProductFamilyGroupLinkRow.ProductFamilyGroupLinkRowIdxBase
    {
        protected ProductFamilyGroupLinkRowsIdx()
        {
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxProductFamilyId : ProductFamilyGroupLinkRowsIdx
    {
        int _productFamilyId;

        public IdxProductFamilyId(int productFamilyId)
        {
            _productFamilyId = productFamilyId;
        }

        public int ProductFamilyId
        {
            get { return _productFamilyId; }

            // Changing the key raises OnIndexChanged. The constructor sets the field directly and
            // does not raise it.
            set
            {
                _productFamilyId = value;
                OnIndexChanged();
            }
        }

        /// <summary>
        /// CreateChild calls this for new rows in a collection on this index, giving each row this
        /// product family id.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ProductFamilyGroupLinkRow)baseRow).ProductFamilyId = _productFamilyId;
        }

        protected override Restriction InnerRestriction
        {
            // Matches rows whose ProductFamilyId equals the stored value, which is passed as a
            // query parameter.
            get { return TableInfo.ProductFamilyId.Equal(S.Parameter(_productFamilyId)); }
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class IdxGroupId : ProductFamilyGroupLinkRowsIdx
    {
        int _groupId;

        public IdxGroupId(int groupId)
        {
            _groupId = groupId;
        }

        public int GroupId
        {
            get { return _groupId; }

            set
            {
                _groupId = value;
                OnIndexChanged();
            }
        }

        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ProductFamilyGroupLinkRow)baseRow).GroupId = _groupId;
        }

        protected override Restriction InnerRestriction
        {
            // Matches rows whose GroupId equals the stored value, which is passed as a parameter.
            get { return TableInfo.GroupId.Equal(S.Parameter(_groupId)); }
        }
    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ProductFamilyGroupLinkRowsIdx
    {
        Restriction _restriction;
        OrderBy _orderBy;

        public CustomSearch()
        {
            // OrderBy has no setter, so callers add sort terms to this instance rather than
            // replacing it.
            _orderBy = PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// Left empty: an arbitrary restriction has no single key to copy into a new row.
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
        /// The first call simply stores the restriction, and later calls combine with it left to
        /// right. RestrictionAnd(a), then RestrictionAnd(b), then RestrictionOr(c) gives
        /// a.And(b).Or(c).
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if(_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.And(rightHandSide);
        }

        public void RestrictionOr(Restriction rightHandSide)
        {
            if(_restriction == null)
                _restriction = rightHandSide;
            else
                _restriction = _restriction.Or(rightHandSide);
        }
    }
}
