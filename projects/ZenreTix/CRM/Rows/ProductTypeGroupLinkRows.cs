using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A list of ProductTypeGroupLink rows, optionally tied to an index that both selects the rows
    /// and presets the key on rows created through AddNew.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProductTypeGroupLinkRows : TableRowsBase
    {
        /// <summary>
        /// Common base for the search indexes below; an index both builds the query restriction and
        /// fills its key into new rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ProductTypeGroupLinkRowsIdx : ProductTypeGroupLinkRow.ProductTypeGroupLinkRowIdxBase
        {
        }

        /// <summary>
        /// Only code in this assembly can bind the collection to an index; elsewhere CreateNew
        /// gives a collection with none.
        /// </summary>
        internal ProductTypeGroupLinkRows(ProductTypeGroupLinkRow.ProductTypeGroupLinkRowIdxBase idx)
            : base(idx)
        {
        }
        /// <summary>
        /// Call whatToDo for all <see cref="ProductTypeGroupLinkRow"/>s in the collection.
        /// </summary>
        /// <param name="whatToDo">Function to call on each <see cref="ProductTypeGroupLinkRow"/>.</param>
        public void ForEach(Action<ProductTypeGroupLinkRow> whatToDo)
        {
            // whatToDo must not add or remove rows in this collection while the loop is running
            // over the inner list.
            foreach (ProductTypeGroupLinkRow row in _innerList)
                whatToDo(row);
        }
        /// <summary>
        /// Returns the first row for which condition is true.
        /// </summary>
        /// <param name="condition">Function to search by.</param>
        /// <returns>The first <see cref="ProductTypeGroupLinkRow"/> for which condition is true, or null if no row exists.</returns>
        public ProductTypeGroupLinkRow? Find(Predicate<ProductTypeGroupLinkRow> condition)
        {
            // Rows are tested in list order, so with several matches the earliest added one is
            // returned.
            foreach (ProductTypeGroupLinkRow existingRow in _innerList)
                if (condition(existingRow))
                    return existingRow;
            return null;
        }
        /// <summary>
        /// Returns all <see cref="ProductTypeGroupLinkRow"/>s for which condition is true. An empty collection if no rows is found.
        /// </summary>
        /// <param name="condition">Function to search by.</param>
        /// <returns>All <see cref="ProductTypeGroupLinkRow"/>s for which condition is true.</returns>
        public ProductTypeGroupLinkRows FindAll(Predicate<ProductTypeGroupLinkRow> condition)
        {
            // The result is a new collection built by the factory with no index, holding the same
            // row objects, so changing a row through it also changes it here.
            ProductTypeGroupLinkRows result = CreateNew();

            foreach (ProductTypeGroupLinkRow existingRow in _innerList)
                if (condition(existingRow))
                    result.Add( existingRow);
            return result;
        }

        /// <summary>
        /// Creates a new empty <see cref="ProductTypeGroupLinkRows"/> container.
        /// </summary>
        /// <returns>A new empty <see cref="ProductTypeGroupLinkRows"/> container.</returns>
        public static ProductTypeGroupLinkRows CreateNew() => (ProductTypeGroupLinkRows)ClassFactory.Create( typeof(ProductTypeGroupLinkRows));

        /// <summary>
        /// Every index type is run through the same conversion; these helpers differ only in which
        /// index they build.
        /// </summary>
        public static async Task<ProductTypeGroupLinkRows> GetFromCustomSearchAsync(ProductTypeGroupLinkRows.CustomSearch query, CancellationToken cancellationToken = default)
            => await query.ToProductTypeGroupLinkRowsAsync(cancellationToken);

        public static async Task<ProductTypeGroupLinkRows> GetFromIdxProductTypeIdAsync(int productTypeId, CancellationToken cancellationToken = default)
            => await (new ProductTypeGroupLinkRows.IdxProductTypeId(productTypeId)).ToProductTypeGroupLinkRowsAsync(cancellationToken);

        public static async Task<ProductTypeGroupLinkRows> GetFromIdxGroupIdAsync(int groupId, CancellationToken cancellationToken = default)
            => await (new ProductTypeGroupLinkRows.IdxGroupId(groupId)).ToProductTypeGroupLinkRowsAsync(cancellationToken);

        /// <summary>
        /// Creates a <see cref="ProductTypeGroupLinkRows"/> container from a <see cref="SoDataReader"/> and a table info object.
        /// </summary>
        /// <param name="reader">Is expected to contain all fields in <paramref name="tableInfo"/>.</param>
        /// <param name="tableInfo">Is expected to be equal to the table info parameter in <paramref name="reader"/>.</param>
        /// <returns>A new <see cref="ProductTypeGroupLinkRows"/> container.</returns>
        public static async Task<ProductTypeGroupLinkRows> GetFromReaderAsync(SoDataReader reader, ProductTypeGroupLinkTableInfo tableInfo, CancellationToken cancellationToken = default)
        {
            var result = ProductTypeGroupLinkRows.CreateNew();

            // Rows are read until the reader is exhausted; an empty result gives an empty
            // collection, not null.
            while (await reader.ReadAsync(cancellationToken))
                result.Add(ProductTypeGroupLinkRow.GetFromReader(reader, tableInfo));

            return result;
        }

        /// <summary>
        /// Fetches the row at specified index.
        /// </summary>
        /// <param name="index">Index of the row to fetch</param>
        /// <returns>The <see cref="ProductTypeGroupLinkRow"/> at the specified index.</returns>
        public new ProductTypeGroupLinkRow this[int index]
        {
            // An index outside 0 to Count - 1 throws from the inner list.
            get{ return (ProductTypeGroupLinkRow)_innerList[index]; }
        }
        /// <summary>
        /// Adds an existing <see cref="ProductTypeGroupLinkRow"/> to the end of the list.
        /// </summary>
        /// <param name="row">Is added to the end of the list.</param>
        /// <returns>The index of the added row in the collection.</returns>
        public int Add(ProductTypeGroupLinkRow row) => base.Add( row);
        /// <summary>
        /// Allows you to add a range of ProductTypeGroupLinkRows.
        /// </summary>
        /// <param name="rows">The enumerable collection of <see cref="ProductTypeGroupLinkRow"/> objects to add to this collection.</param>
        /// <returns>This collection as an enumerable object.</returns>
        public ProductTypeGroupLinkRows AddRange(IEnumerable<ProductTypeGroupLinkRow> rows)
        {
            foreach (var row in rows)
                this.Add(row);

            return this;
        }
        /// <summary>
        /// Adds a new <see cref="ProductTypeGroupLinkRow"/> to the list.
        /// </summary>
        /// <returns>The added and newly created <see cref="ProductTypeGroupLinkRow"/>.</returns>

        public ProductTypeGroupLinkRow AddNew()
        {
            // The row is created through CreateChild so that an index bound to this collection can
            // fill its key first.
            var result = (ProductTypeGroupLinkRow)CreateChild();
            base.Add( result);
            return result;
        }
        /// <summary>
        /// Removes a <see cref="ProductTypeGroupLinkRow"/> from the collection.
        /// </summary>
        /// <param name="row">Is removed from the collection.</param>
        public void Remove(ProductTypeGroupLinkRow row) => base.Remove( row);

        /// <summary>
        /// With an index present, the row's sentries are taken off while the index sets the key and
        /// then put back, so that setting the key does not go through them.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            var result = (ProductTypeGroupLinkRow)ClassFactory.Create( typeof(ProductTypeGroupLinkRow));
            if (_idx != null)
            {
                SentryCollection sentries = RemoveSentriesFrom(result);
                _idx.UpdateRow(result);
                result.Sentries.Add(sentries);
            }
            return result;
        }

        /// <summary>
        /// Returns the contents of the collection as an array.
        /// </summary>
        /// <returns></returns>
        public new ProductTypeGroupLinkRow[] ToArray() => (ProductTypeGroupLinkRow[])_innerList.ToArray(typeof(ProductTypeGroupLinkRow));
        /// <summary>
        /// Returns a string containing the count and the five first elements of the collection with format "ProductTypeGroupLinkRows :\n&lt;ProuctTypeGroupLinkRow.ToString()\n&gt;..."
        /// </summary>
        public override string ToString()
        {
            StringBuilder result = new StringBuilder();
            result.AppendFormat( "{0} :", this.Count);
            // At most the first five rows are listed; with more than five, a final line of "..."
            // marks that the list is cut short.
            for (int i = 0; i < Math.Min(5, this.Count); i++)
                result.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            if (Count > 5)
                result.AppendFormat("{0}...", Environment.NewLine);
            return result.ToString();
        }

        /// <summary>
        /// Index on ProductTypeId: selects the links for one product type and stamps that id into
        /// new rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxProductTypeId : ProductTypeGroupLinkRows.ProductTypeGroupLinkRowsIdx
        {
            int _productTypeId;

            public IdxProductTypeId(int productTypeId)
            {
                _productTypeId = productTypeId;
            }

            /// <summary>
            /// Returns the restriction for the index ProductTypeId.
            /// </summary>
            public int ProductTypeId
            {
                get{ return _productTypeId; }
                // Changing the id notifies the base index so that the restriction built from it is
                // refreshed.
                set
                {
                    _productTypeId = value;
                    OnIndexChanged();
                }
            }
            public override void UpdateRow(TableRowBase baseRow) => ((ProductTypeGroupLinkRow)baseRow).ProductTypeId = _productTypeId;
			
            /// <summary>
            /// The id is sent as a query parameter, not written into the SQL text.
            /// </summary>
            protected override Restriction? InnerRestriction => TableInfo.ProductTypeId.Equal(S.Parameter(_productTypeId));
        }

        /// <summary>
        /// Index on GroupId: selects the links for one group and stamps that id into new rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : ProductTypeGroupLinkRows.ProductTypeGroupLinkRowsIdx
        {
            int _groupId;

            public IdxGroupId(int groupId)
            {
                _groupId = groupId;
            }

            /// <summary>
            /// Returns the restriction for the index GroupId.
            /// </summary>
            public int GroupId
            {
                get{ return _groupId; }
                // As with ProductTypeId, a change here calls OnIndexChanged so the index can react
                // to the new group id.
                set
                {
                    _groupId = value;
                    OnIndexChanged();
                }
            }
            public override void UpdateRow(TableRowBase baseRow) => ((ProductTypeGroupLinkRow)baseRow).GroupId = _groupId;
			
            protected override Restriction? InnerRestriction => TableInfo.GroupId.Equal(S.Parameter(_groupId));
        }

        /// <summary>
        /// A search index with no index fields. 
        /// If restrictions and orders are specified no index will be used to execute the query.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProductTypeGroupLinkRows.ProductTypeGroupLinkRowsIdx
        {
            Restriction? _restriction;
            OrderBy _orderBy;

            /// <summary>
            /// The order-by always exists, so callers can add sort terms to OrderBy without
            /// checking it for null first.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no key fields, so rows created through it are left as they are.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {}
			
            /// <summary>
            /// A null restriction is passed on unchanged as the restriction for the query.
            /// </summary>
            protected override Restriction? InnerRestriction => _restriction;

            protected override OrderBy? InnerOrderBy => _orderBy;

            /// <summary>
            /// The restriction for the custom search.
            /// </summary>
            public Restriction? Restriction
            {
                get => _restriction;
                set => _restriction = value;
            }

            /// <summary>The order by for the query.</summary>
            public OrderBy OrderBy => _orderBy;

            /// <summary>
            /// Adds the specified restriction to existing restriction using AND
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction added becomes the whole restriction; each later one is
                // joined to everything before it.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }
            /// <summary>
            /// Adds the specified restriction to existing restriction using OR
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Each call wraps everything so far, so mixing RestrictionAnd and RestrictionOr
                // groups from the left: a, then And b, then Or c, gives (a And b) Or c.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }    
        }
    }
}
