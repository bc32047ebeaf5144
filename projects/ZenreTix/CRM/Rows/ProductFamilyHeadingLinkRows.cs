/*
 * Holds a loaded set of product-family-heading link rows together with the index objects that
 * select them. Each index class supplies a SQL restriction for loading. Through UpdateRow, it also
 * supplies the key values stamped onto rows the collection creates, so a set loaded by heading id
 * produces new rows already pointing at that heading. The static GetFrom methods either build an
 * index and pass it to ToProductFamilyHeadingLinkRowsAsync, or read rows straight from an open
 * reader. The instance methods add, remove, search and list the rows held in the inner list.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace ZenreTix.CRM.Rows;

[ExcludeFromCodeCoverage]
public class ProductFamilyHeadingLinkRows : TableRowsBase
{
    #region ProductFamilyHeadingLinkRowsIdx
    /// <summary>
    /// Common base for the indexes this collection defines.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class ProductFamilyHeadingLinkRowsIdx : ProductFamilyHeadingLinkRow.ProductFamilyHeadingLinkRowIdxBase { }

    #endregion ProductFamilyHeadingLinkRowsIdx
    #region IdxProductFamilyId
    [ExcludeFromCodeCoverage]
    public sealed class IdxProductFamilyId : ProductFamilyHeadingLinkRowsIdx
    {
        public IdxProductFamilyId(int productFamilyId)
        {
            _productFamilyId = productFamilyId;
        }

        private int _productFamilyId;
        /// <summary>
        /// Changing the id after construction raises OnIndexChanged. The constructor sets the field
        /// directly and does not raise it.
        /// </summary>
        public int ProductFamilyId
        {
            get
            {
                return _productFamilyId;
            }
            set
            {
                _productFamilyId = value;
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Called when the collection creates a row, giving it the product family id this index
        /// selects on.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ProductFamilyHeadingLinkRow)baseRow).ProductFamilyId = _productFamilyId;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                // Filters on equality with the id, which is sent as a parameter rather than
                // written into the SQL text.
                return TableInfo.ProductFamilyId.Equal(S.Parameter(_productFamilyId));
            }
        }
    }

    #endregion IdxProductFamilyId
    #region IdxHeadingId
    [ExcludeFromCodeCoverage]
    public sealed class IdxHeadingId : ProductFamilyHeadingLinkRowsIdx
    {
        public IdxHeadingId(int headingId)
        {
            _headingId = headingId;
        }

        private int _headingId;
        public int HeadingId
        {
            get
            {
                return _headingId;
            }
            set
            {
                _headingId = value;
                OnIndexChanged();
            }
        }

        /// <summary>
        /// Follows the same pattern as IdxProductFamilyId, keyed on the heading id instead.
        /// </summary>
        public override void UpdateRow(TableRowBase baseRow)
        {
            ((ProductFamilyHeadingLinkRow)baseRow).HeadingId = _headingId;
        }

        protected override Restriction InnerRestriction
        {
            get
            {
                return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
            }
        }
    }

    #endregion IdxHeadingId
    #region CustomSearch
    /// <summary>
    /// A free-form query: the caller builds the restriction and ordering piece by piece before
    /// loading.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public sealed class CustomSearch : ProductFamilyHeadingLinkRowsIdx
    {
        public CustomSearch() : base()
        {
            // The order-by is created up front, so OrderBy never returns null and callers can add
            // to it directly.
            _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
        }

        /// <summary>
        /// This index has no key to stamp, so rows created from a custom-search collection get no
        /// key values from it.
        /// </summary>
        public override void UpdateRow(TableRowBase row)
        {
        }

        /// <summary>
        /// Stays null until it is set or combined.
        /// </summary>
        private Restriction _restriction;
        protected override Restriction InnerRestriction
        {
            get
            {
                return _restriction;
            }
        }

        private OrderBy _orderBy;
        protected override OrderBy InnerOrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        public Restriction Restriction
        {
            get
            {
                return _restriction;
            }
            set
            {
                _restriction = value;
            }
        }

        public OrderBy OrderBy
        {
            get
            {
                return _orderBy;
            }
        }

        /// <summary>
        /// The first call on an empty search takes the given restriction as is. Later calls wrap
        /// the existing one, left to right: A, then And B, then Or C builds A.And(B).Or(C).
        /// </summary>
        public void RestrictionAnd(Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.And(rightHandSide);
            }
        }

        public void RestrictionOr (Restriction rightHandSide)
        {
            if (_restriction == null)
            {
                _restriction = rightHandSide;
            }
            else
            {
                _restriction = _restriction.Or(rightHandSide);
            }
        }
    }

    #endregion CustomSearch
    #region Methods
    /// <summary>
    /// The index goes to the base so CreateChild can stamp its key on new rows. It may be null,
    /// which CreateChild allows.
    /// </summary>
    internal ProductFamilyHeadingLinkRows(ProductFamilyHeadingLinkRow.ProductFamilyHeadingLinkRowIdxBase idx)
        : base(idx)
    {
    }

    public void ForEach(Action<ProductFamilyHeadingLinkRow> whatToDo)
    {
        foreach (ProductFamilyHeadingLinkRow row in _innerList)
        {
            whatToDo(row);
        }
    }

    /// <summary>
    /// Returns the first match in list order, or null when none matches or the list is empty.
    /// </summary>
    public ProductFamilyHeadingLinkRow Find(Predicate<ProductFamilyHeadingLinkRow> condition)
    {
        foreach (ProductFamilyHeadingLinkRow row in _innerList)
        {
            if (condition(row))
            {
                return row;
            }
        }

        return null;
    }

    /// <summary>
    /// Matching rows go into a fresh collection from CreateNew, and this collection is left
    /// unchanged.
    /// </summary>
    public ProductFamilyHeadingLinkRows FindAll(Predicate<ProductFamilyHeadingLinkRow> condition)
    {
        ProductFamilyHeadingLinkRows result = CreateNew();

        foreach (ProductFamilyHeadingLinkRow row in _innerList)
        {
            if (condition(row))
            {
                result.Add(row);
            }
        }

        return result;
    }


    /// <summary>
    /// Built through the class factory rather than with new, so the factory picks the concrete
    /// type. The cast requires it to be this class or a subclass.
    /// </summary>
    public static ProductFamilyHeadingLinkRows CreateNew()
    {
        return (ProductFamilyHeadingLinkRows)ZenreTix.Factory.ClassFactory.Create(typeof(ProductFamilyHeadingLinkRows));
    }

    public async static Task<ProductFamilyHeadingLinkRows> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
    {
        return await query.ToProductFamilyHeadingLinkRowsAsync(cancellationToken);
    }

    public async static Task<ProductFamilyHeadingLinkRows> GetFromIdxProductFamilyIdAsync(int productFamilyId, System.Threading.CancellationToken cancellationToken = default)
    {
        return await new IdxProductFamilyId(productFamilyId).ToProductFamilyHeadingLinkRowsAsync(cancellationToken);
    }

    public async static Task<ProductFamilyHeadingLinkRows> GetFromIdxHeadingIdAsync(int headingId, System.Threading.CancellationToken cancellationToken = default)
    {
        return await new IdxHeadingId(headingId).ToProductFamilyHeadingLinkRowsAsync(cancellationToken);
    }

    /// <summary>
    /// Reads from the reader's current position until ReadAsync returns false, adding one row per
    /// record. The reader is not disposed here.
    /// </summary>
    public async static Task<ProductFamilyHeadingLinkRows> GetFromReaderAsync(SoDataReader reader, ProductFamilyHeadingLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
    {
        var result = CreateNew();

        while (await reader.ReadAsync(cancellationToken))
        {
            result.Add(ProductFamilyHeadingLinkRow.GetFromReader(reader, tableInfo));
        }

        return result;
    }

    public ProductFamilyHeadingLinkRow this[int index]
    {
        get
        {
            return (ProductFamilyHeadingLinkRow)_innerList[index];
        }
    }

    public int Add(ProductFamilyHeadingLinkRow row)
    {
        return base.Add(row);
    }

    /// <summary>
    /// Adds the rows in enumeration order and returns this collection, so calls can be chained.
    /// </summary>
    public ProductFamilyHeadingLinkRows
        AddRange(
            IEnumerable<ProductFamilyHeadingLinkRow> rows)
    {
        foreach (ProductFamilyHeadingLinkRow row in rows)
        {
            base.Add(row);
        }

        return this;
    }

    /// <summary>
    /// The row comes from CreateChild, so it already carries the index's key values before it is
    /// added.
    /// </summary>
    public ProductFamilyHeadingLinkRow AddNew()
    {
        ProductFamilyHeadingLinkRow newRow = (ProductFamilyHeadingLinkRow)CreateChild();
        base.Add(newRow);

        return newRow;
    }

    public void Remove(ProductFamilyHeadingLinkRow row)
    {
        base.Remove(row);
    }

    /// <summary>
    /// When an index is present, the row's sentries are detached, the key is written by UpdateRow,
    /// and the same sentries are then re-added, so the key write happens with no sentries attached.
    /// Example: a collection loaded by IdxHeadingId(7) yields new rows with HeadingId 7.
    /// </summary>
    protected override TableRowBase CreateChild()
    {
        ProductFamilyHeadingLinkRow result = (ProductFamilyHeadingLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(ProductFamilyHeadingLinkRow));

        if (_idx != null)
        {
            ZenreTix.CRM.Security.SentryCollection senties = RemoveSentriesFrom(result);
            _idx.UpdateRow(result);
            result.Sentries.Add(senties);
        }

        return result;
    }

    /// <summary>
    /// Copies the rows into a new array of this row type.
    /// </summary>
    public ProductFamilyHeadingLinkRow[] ToArray()
    {
        return (ProductFamilyHeadingLinkRow[])_innerList.ToArray(typeof(ProductFamilyHeadingLinkRow));
    }

    /// <summary>
    /// Shows the count and at most five rows, one per line. With 7 rows the output is "7 :", five
    /// row lines, then a line with "...".
    /// </summary>
    public override string ToString()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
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

    #endregion Methods
}
