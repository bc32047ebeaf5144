using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using Restriction = ZenreTix.Data.SQL.Restriction;
using S = ZenreTix.Data.S;
using Parameter = ZenreTix.Data.SQL.Parameter;
using OrderBy = ZenreTix.Data.SQL.OrderBy;
using SuperDataReader = ZenreTix.Data.SoDataReader;
using ProductTypeHeadingLinkTableInfo = ZenreTix.CRM.Data.ProductTypeHeadingLinkTableInfo;
using ZenreTix.Factory;
using System.Text;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using System.Collections;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A collection of ProductTypeHeadingLinkRow
    /// </summary>
    /// <remarks>This collection also have the possibility to include the best 
    /// index as an object. For more information read the coresponding entries 
    /// in the Programmers Guide, or in the source code file ProductTypeHeadingLinkRow.cs.
    /// </remarks>
    [ExcludeFromCodeCoverage()]
   public class ProductTypeHeadingLinkRows : TableRowsBase
    {
        /// <summary>
        /// Initializes an instance of this class.
        /// </summary>
        /// <param name="idx">The index that this collection is located under.</param>
        /// <remarks>This constructor is usually called from <see cref="ProductTypeHeadingLinkRow.ProductTypeHeadingLinkRowIdxBase">ProductTypeHeadingLinkRowIdxBase</see> or its
        /// subclasses like <see cref="RowIdxNoParams">RowIdxNoparams</see></remarks>
        internal ProductTypeHeadingLinkRows(ProductTypeHeadingLinkRow.ProductTypeHeadingLinkRowIdxBase idx) : base(idx)
        {

        }

        #region Additional methods



        /// <summary>
        /// Iterates this collection, performing a given action on each object.
        /// </summary>
        /// <param name="whatToDo">A delegate representing the method to perform on each object.</param>
        /// <remarks>This method uses the <see cref="System.Action">a delegate</see> of type <see cref="System.Action"/> to perform its given action. For an example of usage
        /// see the Getting Started guide.</remarks>
        public void ForEach(Action<ProductTypeHeadingLinkRow> whatToDo) {
            // The action runs on the live inner list, so adding or removing rows inside it changes
            // the list while it is being enumerated.
            foreach (ProductTypeHeadingLinkRow i in _innerList) {
                whatToDo(i);
            }
        }


        /// <summary>
        /// Searching an instance of ProductTypeHeadingLinkRows using <see cref="System.Predicate">a delegate</see> of type <see cref="System.Predicate"/> to compare.
        /// </summary>
        /// <param name="condition">A delegate representing the method to perform a comparison.</param>
        /// <retrurns>Returns a matching item, but null if no match found.</retrurns>
        /// <remarks>This method uses the <see cref="System.Predicate">System.Predicate</see> of type <see cref="System.Predicate"/> to perform its compare. For an example of usage
        /// see the Getting Started guide.</remarks>
        public ProductTypeHeadingLinkRow Find(Predicate<ProductTypeHeadingLinkRow> condition) {
            // Only the first row that matches in list order is returned. With an empty collection
            // or no match, null is returned.
            foreach (ProductTypeHeadingLinkRow i in _innerList) {
                if (condition(i))
                    return i;
            }
            return null;
        }

        /// <summary>
        /// Searching an instance of ProductTypeHeadingLinkRows using <see cref="System.Predicate">a delegate</see> of type <see cref="System.Predicate"/> to compare.
        /// </summary>
        /// <param name="condition">A delegate representing the method to perform a comparison.</param>
        /// <retrurns>Returns a collection of matching items (can be empty).</retrurns>
        /// <remarks>This method uses the <see cref="System.Predicate">System.Predicate</see> of type <see cref="System.Predicate"/> to perform its compare. For an example of usage
        /// see the Getting Started guide.</remarks>
        public ProductTypeHeadingLinkRows FindAll(Predicate<ProductTypeHeadingLinkRow> condition) {
            // The result comes from CreateNew, not from this instance, so it carries no index and
            // adding matches to it does not change the rows themselves.
            ProductTypeHeadingLinkRows l = CreateNew();

            foreach (ProductTypeHeadingLinkRow i in _innerList) {
                if (condition(i))
                    l.Add(i);
            }
            return l;
        }

        #endregion
        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <remarks>Do not use this constructor, but rather the static one without parameters. It creates a Row Object (or a subclass) using the current ClassFactory.</remarks>
        public static ProductTypeHeadingLinkRows CreateNew() {
            // Creating through ClassFactory lets a registered subclass replace this collection
            // type; the cast throws if the factory returns a type that is not compatible.
            return (ProductTypeHeadingLinkRows) ClassFactory.Create(typeof(ProductTypeHeadingLinkRows));
        }

      
        /// <summary>
        /// Gets an isntance of ProductTypeHeadingLinkRows from a given custom search.
        /// </summary> 
        /// <param name="query">The search aggregator which we are using.</param>
        public static async System.Threading.Tasks.Task<ProductTypeHeadingLinkRows> GetFromCustomSearchAsync(ProductTypeHeadingLinkRows.CustomSearch query, System.Threading.CancellationToken cancellationToken = default) {
            return await query.ToProductTypeHeadingLinkRowsAsync( cancellationToken);
        }
      
        /// <summary>
        /// Gets an isntance of ProductTypeHeadingLinkRows indexed under IdxProductTypeId.
        /// </summary> 
        public static async System.Threading.Tasks.Task<ProductTypeHeadingLinkRows> GetFromIdxProductTypeIdAsync( int productTypeId, System.Threading.CancellationToken cancellationToken = default) {
            return await new ProductTypeHeadingLinkRows.IdxProductTypeId(productTypeId).ToProductTypeHeadingLinkRowsAsync( cancellationToken);
        }
      
        /// <summary>
        /// Gets an isntance of ProductTypeHeadingLinkRows indexed under IdxHeadingId.
        /// </summary> 
        public static async System.Threading.Tasks.Task<ProductTypeHeadingLinkRows> GetFromIdxHeadingIdAsync( int headingId, System.Threading.CancellationToken cancellationToken = default) {
            return await new ProductTypeHeadingLinkRows.IdxHeadingId(headingId).ToProductTypeHeadingLinkRowsAsync( cancellationToken);
        }
      

        /// <summary>
        /// Instantiates and parses a ProductTypeHeadingLinkRows from the passed reader.
        /// The collection is instantiated as per ClassFactory.CreateProductTypeHeadingLinkRows()
        /// </summary>
        /// <param name="reader">A SuperDataReader that can be a SqlDataReader (optimized) or an SqlClientSuperDataReader</param>
        /// <param name="tableInfo">A ProductTypeHeadingLinkTableInfo where the ProductTypeHeadingLinkRows is parsed from.</param>
        /// <param name="cancellationToken"></param>
        public static async System.Threading.Tasks.Task<ProductTypeHeadingLinkRows> GetFromReaderAsync(SuperDataReader reader, ProductTypeHeadingLinkTableInfo tableInfo, System.Threading.CancellationToken cancellationToken = default)
        {
            
            // The rows are read until the reader is exhausted; an empty result set gives an empty
            // collection, not null.
            ProductTypeHeadingLinkRows result = CreateNew();
         
            while (await reader.ReadAsync(cancellationToken)) {
                // Each row is parsed through the row class so that the same column mapping is used
                // as for single rows.
                result.Add(ProductTypeHeadingLinkRow.GetFromReader(reader, tableInfo));
            }
            
          
            return result;
        }
        
        /// <summary>Returns the ProductTypeHeadingLinkRow at the specified index.</summary>
        /// <param name="index">Index of ProductTypeHeadingLinkRow to retrieve.</param>
        public ProductTypeHeadingLinkRow this[int index] {
            get {
                return (ProductTypeHeadingLinkRow) _innerList[index];
            }
        }
        

        /// <summary>
        /// Appends a ProductTypeHeadingLinkRow the end of this object.
        /// </summary>
        /// <param name="row">A ProductTypeHeadingLinkRow to append at the end of the collection.</param>
        /// <returns>
        /// The zero-based Index that row indices.
        /// </returns>
        public int Add(ProductTypeHeadingLinkRow row)
        {
            return base.Add(row);
        }

        /// <summary>
        /// Appends a collection of ProductTypeHeadingLinkRow the end of this object.
        /// </summary>
        /// <param name="rows">A colleciton of  ProductTypeHeadingLinkRows to add.</param>
        /// <returns>
        /// The instance of this collection with added rows. 
        /// This can be useful for an inline operation such as:
        /// ProductTypeHeadingLinkRows all = new ProductTypeHeadingLinkRows().AddRange(collectionOfRows);
        /// </returns>
        public ProductTypeHeadingLinkRows AddRange(IEnumerable<ProductTypeHeadingLinkRow> rows)
        {
            foreach (ProductTypeHeadingLinkRow row in rows) {
                base.Add(row);
            }
            return this;
        }

        /// <summary>
        /// Creates and appends a new ProductTypeHeadingLinkRow at the end of this object.
        /// </summary>
        /// <returns>
        /// The ProductTypeHeadingLinkRow created and added to the collection.
        /// </returns>
        public ProductTypeHeadingLinkRow AddNew() {
            // The row is created by CreateChild, so when the collection has an index the row comes
            // with that index's key value already set.
            ProductTypeHeadingLinkRow row = (ProductTypeHeadingLinkRow) CreateChild();
            base.Add(row);
            return row;
        }

        /// <summary>
        /// Removes a ProductTypeHeadingLinkRow from this object.
        /// </summary>
        /// <param name="row">A ProductTypeHeadingLinkRow to remove.</param>
        public void Remove(ProductTypeHeadingLinkRow row)
        {
            base.Remove(row);
        }


        /// <summary>
        /// Creates a new instance of a ProductTypeHeadingLinkRow
        /// </summary>
        /// <returns>
        /// An instance of a ProductTypeHeadingLinkRow.
        /// </returns>        
        /// <remarks>
        /// This class is using the current ClassFactory service. 
        /// classes in ZenreTix.CRM.Database.RowsObjects can override the ClassFactory.ProductTypeHeadingLinkRows() method if the developer want to change the class that
        /// is generated when instantiating.
        /// </remarks>
        protected override TableRowBase CreateChild()
        {
            // The row is created through ClassFactory so a subclass registered there can replace
            // the row type.
            ProductTypeHeadingLinkRow row = (ProductTypeHeadingLinkRow) ClassFactory.Create(typeof(ProductTypeHeadingLinkRow));
            if (_idx != null) {
                // Sentries are detached while the index writes its key into the row and are then
                // added back, so that key assignment is not checked by them.
                SentryCollection oldSentries = RemoveSentriesFrom(row);                
                _idx.UpdateRow(row);
                row.Sentries.Add(oldSentries);
            }
            
            return row;
        }


        /// <summary>
        /// Converts the ProductTypeHeadingLinkRows collection to an ordinary typed array with 
        /// ProductTypeHeadingLinkRow. 
        /// </summary>
        public ProductTypeHeadingLinkRow[] ToArray() {
            // A typed copy is returned; changing the array does not change the collection.
            return (ProductTypeHeadingLinkRow[]) _innerList.ToArray(typeof(ProductTypeHeadingLinkRow));
        }

        /// <summary>
        /// Provides a textual presentation of this collection as a string.
        /// </summary>
        public override string ToString() {
            StringBuilder res = new StringBuilder();
            // The text starts with the total count, followed by at most the first five rows, one
            // per line. For example, a count of 8 prints five rows and then a line with "...".
            res.AppendFormat("{0} :", this.Count);
            for (int i = 0; i < Math.Min(5, this.Count); i++) {
                res.AppendFormat("{0}{1}", Environment.NewLine, this[i].ToString());
            }
            
            // The trailing marker shows only that some rows were left out, not how many.
            if (this.Count > 5) {
                res.AppendFormat("{0}...", Environment.NewLine);
            }

            return res.ToString();
        }

        /// The different index objects for ProductTypeHeadingLinkRow
        /// <summary>
        /// This class defines the base for an index object. That is: we can 
        /// instantiate an object of this type to use an index to get a collection of objects.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public abstract class ProductTypeHeadingLinkRowsIdx : ProductTypeHeadingLinkRow.ProductTypeHeadingLinkRowIdxBase
        {
            /// <summary>
            /// Initializes an instance of this class. For internal use.
            /// </summary>
            protected ProductTypeHeadingLinkRowsIdx()
            {

            }
        }

        /// <summary>
        /// Defines an index object named IdxProductTypeId. This object can be passed to a constructor of ProductTypeHeadingLinkRows.
        /// </summary>
        /// <remarks>This object is "unmodifiable"</remarks>
        [ExcludeFromCodeCoverage()]
        public sealed class IdxProductTypeId : ProductTypeHeadingLinkRowsIdx
        {
            /// <summary>
            /// This value serves two purposes: it is the filter value in the SQL restriction, and
            /// it is the value that UpdateRow assigns to new rows.
            /// </summary>
            private int _productTypeId;

            /// <summary>Initializes an instance of this index in conjunction with the constructor for the collection.
            /// </summary>
            /// <param name="productTypeId">

            /// </param>
            public IdxProductTypeId(int productTypeId)
            {
                _productTypeId = productTypeId;
            }
            

            /// <summary>Gets or sets ProductTypeId.</summary>
            public int ProductTypeId
            {
                get { 
                    return _productTypeId; 
                }
                set {
                    _productTypeId = value;
                    // Changing the key notifies the index base so that it can react to the new
                    // value.
                    OnIndexChanged();
                }
            }


            /// <summary>
            /// Called from the object's constructor
            /// </summary>
            /// <param name="row">The row being  added</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ProductTypeHeadingLinkRow row = (ProductTypeHeadingLinkRow) baseRow;
                // New rows created under this index get the index's product type id, so they
                // belong to the same set the index selects.
                row.ProductTypeId = _productTypeId;
            }

            /// <summary>
            /// Gets the SQL statement for this restriction.
            /// </summary>
            /// <returns>
            ///  A string in SQL for this restriction.
            /// </returns>
            protected override Restriction InnerRestriction
            {
                get {
                      // The key is passed as a parameter, not as literal SQL text.
                      return TableInfo.ProductTypeId.Equal(S.Parameter(_productTypeId));
                }
            }

           
        }
        
        /// <summary>
        /// Defines an index object named IdxHeadingId. This object can be passed to a constructor of ProductTypeHeadingLinkRows.
        /// </summary>
        /// <remarks>This object is "unmodifiable"</remarks>
        [ExcludeFromCodeCoverage()]
        public sealed class IdxHeadingId : ProductTypeHeadingLinkRowsIdx
        {
            /// <summary>
            /// This value serves two purposes: it is the filter value in the SQL restriction, and
            /// it is the value that UpdateRow assigns to new rows.
            /// </summary>
            private int _headingId;

            /// <summary>Initializes an instance of this index in conjunction with the constructor for the collection.
            /// </summary>
            /// <param name="headingId">

            /// </param>
            public IdxHeadingId(int headingId)
            {
                _headingId = headingId;
            }
            

            /// <summary>Gets or sets HeadingId.</summary>
            public int HeadingId
            {
                get { 
                    return _headingId; 
                }
                set {
                    _headingId = value;
                    // Changing the key notifies the index base so that it can react to the new
                    // value.
                    OnIndexChanged();
                }
            }


            /// <summary>
            /// Called from the object's constructor
            /// </summary>
            /// <param name="row">The row being  added</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ProductTypeHeadingLinkRow row = (ProductTypeHeadingLinkRow) baseRow;
                // New rows created under this index get the index's heading id, so they belong to
                // the same set the index selects.
                row.HeadingId = _headingId;
            }

            /// <summary>
            /// Gets the SQL statement for this restriction.
            /// </summary>
            /// <returns>
            ///  A string in SQL for this restriction.
            /// </returns>
            protected override Restriction InnerRestriction
            {
                get {
                      return TableInfo.HeadingId.Equal(S.Parameter(_headingId));
                }
            }

           
        }
        
        /// <summary>
        /// Defines an index object named CustomSearch. This object can be passed to a constructor of ProductTypeHeadingLinkRows.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public sealed class CustomSearch : ProductTypeHeadingLinkRowsIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>Initializes an instance of this index in conjunction with the constructor for the collection.
            /// </summary>
            public CustomSearch()
            {
                // The order-by is created here, so OrderBy never returns null and callers can add
                // terms to it directly.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Called from the object's constructi
            /// </summary>
            /// <param name="row">The row being  added</param>
            public override void UpdateRow(TableRowBase row)
            {
            }


            /// <summary>
            /// Gets the SQL statement for this restriction.
            /// </summary>
            /// <returns>
            ///  A string in SQL for this restriction.
            /// </returns>
            protected override Restriction InnerRestriction
            {
                get {
                    // This stays null until a restriction is set or combined in.
                    return _restriction;
                }
            }

            /// <summary>
            /// Returns an OrderBy object.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get {
                    return _orderBy;
                }
            }


            /// <summary>Gets or sets the restriction.
            /// </summary>
            public Restriction Restriction {
                get {
                    return _restriction;
                }
                set {
                    _restriction = value;
                }
            }

            /// <summary>Gets the OrderBy object of this restriction.
            /// </summary>
            public OrderBy OrderBy {
                get {
                    return _orderBy;
                }
            }

            /// <summary>
            /// If Restriction is not set sets it to rightHandSide. Otherwise
            /// append rightHandSide using the relop AND.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide) {
                // The first condition becomes the whole restriction, so there is no empty
                // left-hand side to combine with.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                    return;
                }
                // Each further condition is joined to everything combined before it, so mixing And
                // and Or calls groups the conditions in the order the calls were made.
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// If Restriction is not set sets it to rightHandSide. Otherwise
            /// append rightHandSide using the relop OR.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(Restriction rightHandSide) {
                // The first condition becomes the whole restriction, so there is no empty
                // left-hand side to combine with.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                    return;
                }
                // The new condition is joined with OR to the restriction built so far.
                _restriction = _restriction.Or(rightHandSide);
            }

        }
     
    }

}
