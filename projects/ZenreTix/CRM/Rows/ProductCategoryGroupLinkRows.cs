/*
 * Keeps a typed, in-memory collection of ProductCategoryGroupLinkRow objects and defines the index
 * objects that say which rows to load and how new rows are keyed. The static GetFrom methods build
 * an index (by product category id, by group id, or a caller-built CustomSearch) and ask it for a
 * filled collection, while GetFromReaderAsync builds one row per reader record. The index given to
 * the constructor goes to the base class, and CreateChild uses the base's _idx, when set, to write
 * the index key into each new row. That is why AddNew rows on a collection loaded by group id
 * already carry that group id.
 */
using ZenreTix.Factory;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// The typed members cast entries of the base's _innerList to ProductCategoryGroupLinkRow, so
    /// the list must hold only that row type, or these casts throw InvalidCastException.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ProductCategoryGroupLinkRows : TableRowsBase
    {
        /// <summary>Constructor for internal use only</summary>
        internal ProductCategoryGroupLinkRows( ProductCategoryGroupLinkRow.ProductCategoryGroupLinkRowIdxBase idx)
            : base(idx)
        {
        }

        /// <summary>
        /// Runs the action on each row in list order and does nothing on an empty collection.
        /// </summary>
        public void ForEach(System.Action<ProductCategoryGroupLinkRow> whatToDo) {
            foreach (ProductCategoryGroupLinkRow row in _innerList)
                whatToDo(row);
        }

        /// <summary>
        /// Returns the first row in list order that matches, or null when none match or the
        /// collection is empty.
        /// </summary>
        public ProductCategoryGroupLinkRow Find(System.Predicate<ProductCategoryGroupLinkRow> condition) {
            foreach (ProductCategoryGroupLinkRow row in _innerList)
                if (condition(row))
                    return row;
            return null;
        }

        /// <summary>
        /// The result comes from CreateNew rather than from this collection, so it is built by the
        /// class factory and not from this collection's index.
        /// </summary>
        public ProductCategoryGroupLinkRows FindAll(System.Predicate<ProductCategoryGroupLinkRow> condition) {
            ProductCategoryGroupLinkRows rows = CreateNew();
            foreach (ProductCategoryGroupLinkRow row in _innerList)
                if (condition(row))
                    rows.Add(row);
            return rows;
        }

        
        /// <summary>
        /// Goes through ClassFactory instead of the internal constructor, and the cast assumes the
        /// factory returns this exact type for this key.
        /// </summary>
        public static ProductCategoryGroupLinkRows CreateNew()
        {
            return (ProductCategoryGroupLinkRows)ClassFactory.Create(typeof(ProductCategoryGroupLinkRows));
        }
        
        /// <summary>
        /// The query object runs the search itself, so its Restriction and OrderBy must be set
        /// before this call.
        /// </summary>
        public static async System.Threading.Tasks.Task<ProductCategoryGroupLinkRows> GetFromCustomSearchAsync(ProductCategoryGroupLinkRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await query.ToProductCategoryGroupLinkRowsAsync(cancellationToken);
        }
        
        /// <summary>
        /// The index restricts ProductCategoryId to the given value, passed as a parameter.
        /// </summary>
        public static async System.Threading.Tasks.Task<ProductCategoryGroupLinkRows> GetFromIdxProductCategoryIdAsync(System.Int32 productCategoryId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new ProductCategoryGroupLinkRows.IdxProductCategoryId(productCategoryId).ToProductCategoryGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Same as the product category lookup, but the restriction is on GroupId.
        /// </summary>
        public static async System.Threading.Tasks.Task<ProductCategoryGroupLinkRows> GetFromIdxGroupIdAsync(System.Int32 groupId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            return await new ProductCategoryGroupLinkRows.IdxGroupId(groupId).ToProductCategoryGroupLinkRowsAsync(cancellationToken);
        }

        /// <summary>
        /// Reads until ReadAsync returns false, so the reader is used up by this call, and a reader
        /// with no records gives an empty collection. tableInfo tells GetFromReader which columns
        /// to read.
        /// </summary>
        public static async System.Threading.Tasks.Task<ProductCategoryGroupLinkRows> GetFromReaderAsync(SoDataReader reader, ProductCategoryGroupLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            ProductCategoryGroupLinkRows result = CreateNew();
            while (await reader.ReadAsync(cancellationToken))
            {
                result.Add(ProductCategoryGroupLinkRow.GetFromReader(reader, tableInfo));
            }

            return result;
        }
        
        /// <summary>
        /// Read-only. Rows are replaced through Add and Remove, not by assigning an index.
        /// </summary>
        public ProductCategoryGroupLinkRow this[int index]
        {
            get{ return (ProductCategoryGroupLinkRow)_innerList[index]; }
        }

        public int Add(ProductCategoryGroupLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Calls base.Add directly, which matches this.Add because that only forwards. It returns
        /// this so calls can be chained.
        /// </summary>
        public ProductCategoryGroupLinkRows AddRange(System.Collections.Generic.IEnumerable<ProductCategoryGroupLinkRow> rows)
        {
            foreach (ProductCategoryGroupLinkRow row in rows) base.Add(row);
            return this;
        }

        /// <summary>Create a new row and add it to this collection</summary>
        public ProductCategoryGroupLinkRow AddNew()
        {
            // CreateChild applies the index key before the row is added, so the row is keyed when
            // it joins the list.
            ProductCategoryGroupLinkRow row = (ProductCategoryGroupLinkRow)CreateChild();
            Add(row);
            return row;
        }

        public void Remove(ProductCategoryGroupLinkRow row)
        {
            base.Remove(row);
        }

        /// <summary>
        /// Without an index the row is returned blank. With one, the row's sentries are taken off,
        /// the index writes its key fields, and the same sentries are put back, so UpdateRow runs
        /// while the row has no sentries.
        /// </summary>
        protected override TableRowBase CreateChild()
        {
            ProductCategoryGroupLinkRow row = (ProductCategoryGroupLinkRow)ClassFactory.Create(typeof(ProductCategoryGroupLinkRow));

            if (_idx != null)
            {
                ZenreTix.CRM.Security.SentryCollection sentries = RemoveSentriesFrom(row);
                _idx.UpdateRow(row);
                row.Sentries.Add(sentries);
            }

            return row;
        }

        /// <summary>
        /// Builds a new typed array of the current rows.
        /// </summary>
        public ProductCategoryGroupLinkRow[] ToArray()
        {
            return (ProductCategoryGroupLinkRow[])_innerList.ToArray(typeof(ProductCategoryGroupLinkRow));
        }

        /// <summary>
        /// Writes the count, then up to five rows, one per line. For example, 8 rows give "8 :",
        /// five row lines, and a last line of "...".
        /// </summary>
        public override string ToString()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            builder.AppendFormat("{0} :", this.Count);

            for (int i = 0; i < System.Math.Min(5, this.Count); i++)
                builder.AppendFormat("{0}{1}", System.Environment.NewLine, this[i].ToString());
            
            if (this.Count > 5)
                builder.AppendFormat("{0}...", System.Environment.NewLine);
            return builder.ToString();
        }


        /// <summary>
        /// Common base for the index types. The protected constructor means only derived types are
        /// created.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ProductCategoryGroupLinkRowsIdx : ProductCategoryGroupLinkRow.ProductCategoryGroupLinkRowIdxBase
        {
            protected ProductCategoryGroupLinkRowsIdx() { }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxProductCategoryId : ProductCategoryGroupLinkRowsIdx
        {
            /// <summary>
            /// Key value used both for the query restriction and for stamping new rows.
            /// </summary>
            private int _productCategoryId;

            public IdxProductCategoryId(int productCategoryId)
            {
                _productCategoryId = productCategoryId;
            }

            public int ProductCategoryId
            {
                get { return _productCategoryId; }
                // The field is set before OnIndexChanged runs, so that handler sees the new value.
                set { _productCategoryId = value; OnIndexChanged(); }
            }

            /// <summary>
            /// CreateChild calls this so new rows get the collection's ProductCategoryId.
            /// </summary>
            public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
            {
                ProductCategoryGroupLinkRow row = (ProductCategoryGroupLinkRow)baseRow;
                row.ProductCategoryId = _productCategoryId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Compares the column to a query parameter, not to inline text.
                    return TableInfo.ProductCategoryId.Equal(S.Parameter(_productCategoryId));
                }
            }
        }
        
        /// <summary>
        /// Same pattern as IdxProductCategoryId, keyed on GroupId.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class IdxGroupId : ProductCategoryGroupLinkRowsIdx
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

            public override void UpdateRow(ZenreTix.CRM.Rows.TableRowBase baseRow)
            {
                ProductCategoryGroupLinkRow row = (ProductCategoryGroupLinkRow)baseRow;
                row.GroupId = _groupId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.GroupId.Equal(S.Parameter(_groupId));
                }
            }
        }


        
        /// <summary>
        /// Lets the caller supply any restriction and ordering. Its UpdateRow does nothing, so
        /// AddNew rows in a collection loaded this way get no key values.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProductCategoryGroupLinkRowsIdx
        {
            /// <summary>
            /// Stays null until it is set or the first RestrictionAnd or RestrictionOr call.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // Created up front, so OrderBy is never null. There is no setter, so callers add
                // terms to this object.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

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
            /// The first call just stores the argument. Later calls wrap it, so And(a) then Or(b)
            /// then And(c) builds (a.Or(b)).And(c), grouped by call order.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Same as RestrictionAnd, but joins with Or.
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
}
