namespace ZenreTix.CRM.Rows {
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Zomp.SyncMethodGenerator;
    using ZenreTix;
    using ZenreTix.CRM;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using ZenreTix.Columns;
    using ZenreTix.Templating;
    using ZenreTix.CRM.Data;
    using Conversion = ZenreTix.Conversion;
    using ZenreTix.Services.Columns;
    using ZenreTix.Services.Templating;

    ///<summary>
    ///<para>Represents a product category heading relationship.</para>
    ///<para>Corresponding Data Source Item: ProductCategoryHeadingLinkData</para>
    ///</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ProductCategoryHeadingLinkRow : TableRowBase {
        
        ///<summary>
        ///<para>Field index base class specialized for the ProductCategoryHeadingLinkRow type.</para>
        ///</summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ProductCategoryHeadingLinkRowIdxBase : IdxBase<ProductCategoryHeadingLinkTableInfo> {
            public static implicit operator ProductCategoryHeadingLinkRow(ProductCategoryHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToProductCategoryHeadingLinkRow();
            }

            public static implicit operator ProductCategoryHeadingLinkRows(ProductCategoryHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToProductCategoryHeadingLinkRows();
            }

            
            protected ProductCategoryHeadingLinkRowIdxBase () : base(TablesInfo.GetProductCategoryHeadingLinkTableInfo()) { }
            
            [System.Obsolete("Use the inherited TableInfo property instead.")]
            ///<summary>
            ///<para>Get the <see cref="ProductCategoryHeadingLinkTableInfo">ProductCategoryHeadingLinkTableInfo</see> that describes the table columns this Idx selects.</para>
            ///</summary>
            public ProductCategoryHeadingLinkTableInfo ProductCategoryHeadingLinkTableInfo { get { return TableInfo; } }
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductCategoryHeadingLinkRow> ToProductCategoryHeadingLinkRowAsync(System.Threading.CancellationToken cancellationToken = default) {
                return await ToProductCategoryHeadingLinkRowAsync(null, cancellationToken);
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            ///<summary>
            ///<para>Gets the Row pointed to by this primary key.</para>
            ///</summary>
            ///<returns>The ProductCategoryHeadingLinkRow.</returns>
            public async Task<ProductCategoryHeadingLinkRow> ToProductCategoryHeadingLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default) {
                // The row is built through ClassFactory so that an overriding subclass can be
                // returned. The idx is passed in so the row is loaded by this key.
                ProductCategoryHeadingLinkRow row = (ProductCategoryHeadingLinkRow) ClassFactory.Create(typeof(ProductCategoryHeadingLinkRow), new object[] { this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductCategoryHeadingLinkRows> ToProductCategoryHeadingLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default) {
                return await ToProductCategoryHeadingLinkRowsAsync(null, cancellationToken);
            }
            
            [CreateSyncVersion(OmitNullableDirective = true)]
            ///<summary>
            ///<para>Gets all Rows with the same primary key.</para>
            ///</summary>
            ///<returns>The ProductCategoryHeadingLinkRow.</returns>
            ///<remarks>In most cases the Collection will only contain one row.</remarks>
            public async Task<ProductCategoryHeadingLinkRows> ToProductCategoryHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default) {
                ProductCategoryHeadingLinkRows rows = new ProductCategoryHeadingLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
            
            ///<summary>
            ///<para>Gets the Row pointed to by this primary key.</para>
            ///</summary>
            ///<returns>The ProductCategoryHeadingLinkRow.</returns>
            public ProductCategoryHeadingLinkRow ToProductCategoryHeadingLinkRow() {
                return ToProductCategoryHeadingLinkRow(null);
            }
            
            ///<summary>
            ///<para>Gets the Row pointed to by this primary key.</para>
            ///</summary>
            ///<returns>The ProductCategoryHeadingLinkRow.</returns>
            public ProductCategoryHeadingLinkRow ToProductCategoryHeadingLinkRow(ITableRowLoadHandler handler) {
                ProductCategoryHeadingLinkRow row = (ProductCategoryHeadingLinkRow) ClassFactory.Create(typeof(ProductCategoryHeadingLinkRow), new object[] { this});
                row.RowLoad(handler);
                return row;
            }
            
            ///<summary>
            ///<para>Gets all Rows with the same primary key.</para>
            ///</summary>
            ///<returns>The ProductCategoryHeadingLinkRow.</returns>
            ///<remarks>In most cases the Collection will only contain one row.</remarks>
            public ProductCategoryHeadingLinkRows ToProductCategoryHeadingLinkRows() {
                return ToProductCategoryHeadingLinkRows(null);
            }
            
            ///<summary>
            ///<para>Gets all Rows with the same primary key.</para>
            ///</summary>
            ///<returns>The ProductCategoryHeadingLinkRow.</returns>
            ///<remarks>In most cases the Collection will only contain one row.</remarks>
            public ProductCategoryHeadingLinkRows ToProductCategoryHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                ProductCategoryHeadingLinkRows rows = new ProductCategoryHeadingLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        
        ///<summary>
        ///<para>Abstract field index that allows subclasses to access all generated idxes.</para>
        ///</summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ProductCategoryHeadingLinkRowIdx : ProductCategoryHeadingLinkRowIdxBase {
            
            protected ProductCategoryHeadingLinkRowIdx() : base() { }
        }
        
        ///<summary>
        ///<para>Field index of the primary key.</para>
        ///<para>Points to ProductCategoryHeadingLinkRow.ProductCategoryHeadingLinkId.</para>
        ///</summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxProductCategoryHeadingLinkId : ProductCategoryHeadingLinkRowIdx {
            
            private int _productCategoryHeadingLinkId;
            
            public IdxProductCategoryHeadingLinkId(int productCategoryHeadingLinkId) {
                _productCategoryHeadingLinkId = productCategoryHeadingLinkId;
            }
            
            public override void UpdateRow(TableRowBase baseRow) {
                ProductCategoryHeadingLinkRow row = (ProductCategoryHeadingLinkRow) baseRow;
                // Setting the current key lets a row built from this idx carry the searched id
                // before or without a load.
                row._currentProductCategoryHeadingLinkId = _productCategoryHeadingLinkId;
            }
            
            protected override Restriction InnerRestriction {
                get {
                    // The key is passed as a parameter, not as literal text. For example, id 42
                    // becomes "ProductCategoryHeadingLinkId = @p" with @p set to 42.
                    return TableInfo.ProductCategoryHeadingLinkId.Equal(S.Parameter(_productCategoryHeadingLinkId));
                }
            }
        }

        ///<summary>
        ///<para>Field index for building custome searches directly in code.</para>
        ///</summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProductCategoryHeadingLinkRowIdx {
            
            // Fields that won't affect CustomSearch constructor signature.
            private Restriction _restriction;
            private OrderBy _orderBy;
            
            ///<summary>
            ///<para>Field index that allows the user to construct custom searches on the ProductCategoryHeadingLink.</para>
            ///</summary>
            public CustomSearch() : base() {
                // The OrderBy exists from the start, so callers can add sort columns through the
                // getter without setting it first.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// This is a no-op because an arbitrary search has no key to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {}
            
            protected override Restriction InnerRestriction {
                get { return _restriction; }
            }
            
            protected override OrderBy InnerOrderBy {
                get { return _orderBy; }
            }
            
            public Restriction Restriction {
                get { return _restriction; }
                set { _restriction = value; }
            }
            
            public OrderBy OrderBy {
                get { return _orderBy; }
            }
            
            ///<summary>
            ///<para>Adds a restriction (WHERE someField = 0) to the filter for this idx.</para>
            ///</summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                // The first restriction becomes the filter as given. Later ones combine with
                // whatever is already there.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                }
                else {
                    _restriction = _restriction.And(rightHandSide);
                }
            }
            
            ///<summary>
            ///<para>Adds a restriction (WHERE someField = 0) to the filter for this idx.</para>
            ///</summary>
            public void RestrictionOr(Restriction rightHandSide) {
                if (_restriction == null) {
                    _restriction = rightHandSide;
                }
                else {
                    // The Or wraps the whole existing filter. For example, A And B followed by Or
                    // C gives (A And B) Or C.
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }

        private ProductCategoryHeadingLinkTableInfo _tableInfo;
        
        protected int _persistedProductCategoryHeadingLinkId = 0;
        protected int _persistedProductCategoryId = 0;
        protected int _persistedHeadingId = 0;
        // Note that _persistedRegistered is declared later on.
        protected int _persistedRegisteredAssociateId = 0;
        // Note that _persistedUpdated is declared later on.
        protected int _persistedUpdatedAssociateId = 0;
        protected Int16 _persistedUpdatedCount = 0;
        
        protected int _currentProductCategoryHeadingLinkId = 0;
        protected int _currentProductCategoryId = 0;
        protected int _currentHeadingId = 0;
        // Note that _currentRegistered is declared later on.
        protected int _currentRegisteredAssociateId = 0;
        // Note that _currentUpdated is declared later on.
        protected int _currentUpdatedAssociateId = 0;
        protected Int16 _currentUpdatedCount = 0;
        
        ///<summary>
        ///<para>Get or set a field on the row based on the name of the field.</para>
        ///</summary>
        ///<remarks>This allows you to create UI that terminates at ProductCategoryHeadingLinkRow instead of at specific fields.</remarks>
        public override object this[string fieldName] {
            get {
                // Field names match without regard to case or underscores. For example,
                // "Heading_Id" and "HEADINGID" both resolve to HeadingId.
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "productcategoryheadinglinkid":
                    return ProductCategoryHeadingLinkId;
                case "productcategoryid":
                    return ProductCategoryId;
                case "headingid":
                    return HeadingId;
                case "registered":
                    return Registered;
                case "registeredassociateid":
                    return RegisteredAssociateId;
                case "updated":
                    return Updated;
                case "updatedassociateid":
                    return UpdatedAssociateId;
                case "updatedcount":
                    return UpdatedCount;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "productcategoryheadinglinkid":
                    // The key can't be set by name. It changes only through loading, SetPrimaryKey
                    // or SetRowAsNew.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "productcategoryid":
                    // An unboxing cast needs the exact boxed type. A long or a string value throws
                    // InvalidCastException.
                    ProductCategoryId = (int) value;
                    return;
                case "headingid":
                    HeadingId = (int) value;
                    return;
                case "registered":
                    Registered = (System.DateTime) value;
                    return;
                case "registeredassociateid":
                    RegisteredAssociateId = (int) value;
                    return;
                case "updated":
                    Updated = (System.DateTime) value;
                    return;
                case "updatedassociateid":
                    UpdatedAssociateId = (int) value;
                    return;
                case "updatedcount":
                    UpdatedCount = (Int16) value;
                    return;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        ///<summary>
        ///<para>An internal function used to set fields values without causing the columns to marked as being modified.</para>
        ///</summary>
        ///<remarks>This function is useful when using this row as a base for a filter row.</remarks>
        protected override void InternalSetValue(string fieldName, object value) {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
            case "productcategoryheadinglinkid":
                throw new SoException("It is not possible assign a value to the primary key.", true);
            case "productcategoryid":
                // This goes through the same property setters as the indexer, so the values still
                // count toward IsDirty.
                ProductCategoryId = (int) value;
                return;
            case "headingid":
                HeadingId = (int) value;
                return;
            case "registered":
                Registered = (System.DateTime) value;
                return;
            case "registeredassociateid":
                RegisteredAssociateId = (int) value;
                return;
            case "updated":
                Updated = (System.DateTime) value;
                return;
            case "updatedassociateid":
                UpdatedAssociateId = (int) value;
                return;
            case "updatedcount":
                UpdatedCount = (Int16) value;
                return;
            default:
                throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        
        ///<summary>
        ///<para>This method is uglier than I'd desire. The underlying problem is that two classes inherits from ProductCategoryHeadingLinkRow: ProductCategoryHeadingLinkRow and ProductCategoryHeadingLinkFilterRow.</para>
        ///<para>The filter class does not related to the ProductCategoryHeadingLinkRow class based on type-hierarchy, as all other Row and Filter classes, but rather shares the class itself.</para>
        ///<para>This means that this function has to figure out if it is called on behalf of the Filter or the Row class.</para>
        ///<para>This is done on the next to lines, which test if the given Field is a part of ProductCategoryHeadingLinkTableInfo, and (if so), if the row has been loaded (done by test of IsNew).</para>
        ///</summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field) {
            // The field belongs here in two cases: it comes from this exact TableInfo instance and
            // the row has been loaded, or it comes from an equivalent table while the row is still
            // new. Any other field returns null, so a caller can tell an unrelated field apart
            // from a field it may not read, which gives that type's default (0 or
            // DateTime.MinValue).
            if ((field.Parent == TableInfo && (!IsNew)) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                case "productcategoryheadinglinkid":
                    // Each case needs the Read field right. Without it the caller gets the type's
                    // default, not the stored value, so a zero here can mean either "stored as
                    // zero" or "hidden".
                    return _sentries.FieldRight(_tableInfo.ProductCategoryHeadingLinkId).CanDo(EFieldRight.Read)?_persistedProductCategoryHeadingLinkId:0;
                case "productcategoryid":
                    return _sentries.FieldRight(_tableInfo.ProductCategoryId).CanDo(EFieldRight.Read)?_persistedProductCategoryId:0;
                case "headingid":
                    return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read)?_persistedHeadingId:0;
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)?_persistedRegistered:DateTime.MinValue;
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)?_persistedRegisteredAssociateId:0;
                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)?_persistedUpdated:DateTime.MinValue;
                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)?_persistedUpdatedAssociateId:0;
                case "updatedcount":
                    // The cast keeps the boxed type Int16, the same as the stored value. A bare 0
                    // would box as int and break a later unboxing cast to Int16.
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)?_persistedUpdatedCount:(short) 0;
                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }
        
        ///<summary>
        ///<para>This method is uglier than I'd desire. The underlying problem is that two classes inherits from ProductCategoryHeadingLinkRow: ProductCategoryHeadingLinkRow and ProductCategoryHeadingLinkFilterRow.</para>
        ///<para>The filter class does not related to the ProductCategoryHeadingLinkRow class based on type-hierarchy, as all other Row and Filter classes, but rather shares the class itself.</para>
        ///<para>This means that this function has to figure out if it is called on behalf of the Filter or the Row class.</para>
        ///<para>This is done on the next to lines, which test if the given Field is a part of ProductCategoryHeadingLinkTableInfo, and (if so), if the row has been loaded (done by test of IsNew).</para>
        ///</summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field) {
            // This uses the same table test as GetPersistedFieldValue. A known table with an
            // unlisted field name falls out of the switch and returns false, where the getter
            // would throw.
            if ((field.Parent == TableInfo && (!IsNew)) || (field.Parent.IsSameTable(TableInfo) && IsNew)) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                case "productcategoryheadinglinkid":
                    return _sentries.FieldRight(_tableInfo.ProductCategoryHeadingLinkId).CanDo(EFieldRight.Read);
                case "productcategoryid":
                    return _sentries.FieldRight(_tableInfo.ProductCategoryId).CanDo(EFieldRight.Read);
                case "headingid":
                    return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                case "updatedcount":
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }
        
        // Note that _currentProductCategoryHeadingLinkId is declared earlier on.
        // Note that _currentProductCategoryId is declared earlier on.
        // Note that _currentHeadingId is declared earlier on.
        protected System.DateTime _persistedRegistered = DateTime.MinValue;
        // Note that _currentRegisteredAssociateId is declared earlier on.
        protected System.DateTime _persistedUpdated = DateTime.MinValue;
        // Note that _currentUpdatedAssociateId is declared earlier on.
        // Note that _currentUpdatedCount is declared earlier on.
        protected System.DateTime _currentRegistered = DateTime.MinValue;
        protected System.DateTime _currentUpdated = DateTime.MinValue;
        
        /// <summary>
        /// Taking the TableInfo from the idx keeps the row and its query on the same table
        /// instance. That matters for the exact-instance check in GetPersistedFieldValue.
        /// </summary>
        protected internal ProductCategoryHeadingLinkRow(ProductCategoryHeadingLinkRowIdxBase idx) : base(idx) {
            if(idx != null) {
                _tableInfo = idx.TableInfo;
            }
            else {
                _tableInfo = TablesInfo.GetProductCategoryHeadingLinkTableInfo();
            }
        }
        
        ///<summary>
        ///<para>Creates a new ProductCategoryHeadingLinkRow instance.</para>
        ///<para>Use this method instead of calling the constructor to allow the system to override the class.</para>
        ///</summary>
        public static ProductCategoryHeadingLinkRow CreateNew() {
            return (ProductCategoryHeadingLinkRow) ClassFactory.Create(typeof(ProductCategoryHeadingLinkRow));
        }
        
        ///<summary>
        ///<para>Gets the born/filled ProductCategoryHeadingLink row from the given reader.</para>
        ///</summary>
        public static ProductCategoryHeadingLinkRow GetFromReader(SoDataReader reader, ProductCategoryHeadingLinkTableInfo tableInfo) {
            ProductCategoryHeadingLinkRow productCategoryHeadingLink = CreateNew();
            
            // The row is filled only when the key column is non-null, for example on an outer join
            // with no match. Otherwise the caller gets an empty new row, not null.
            if (reader[tableInfo.ProductCategoryHeadingLinkId] != null) {
                productCategoryHeadingLink.Load(reader, tableInfo);
            }
            
            return productCategoryHeadingLink;
        }
        
        ///<summary>
        ///<para>Gets the single ProductCategoryHeadingLink from the given query.</para>
        ///<para>Throws an exception if no ProductCategoryHeadingLink matches the query.</para>
        ///</summary>
        ///<remarks>Might return a subclass, if for example some other plugin has overridden ProductCategoryHeadingLinkRow.</remarks>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProductCategoryHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default) {
            return await query.ToProductCategoryHeadingLinkRowAsync(cancellationToken);
        }
        
        ///<summary>
        ///<para>Gets the single ProductCategoryHeadingLink pointed to by the given ProductCategoryHeadingLinkId.</para>
        ///<para>This throws a <see cref="SoException" /> if no ProductCategoryHeadingLink is pointed to by the given primary key.</para>
        ///</summary>
        public static async Task<ProductCategoryHeadingLinkRow> GetFromIdxProductCategoryHeadingLinkIdAsync(int productCategoryHeadingLinkId, System.Threading.CancellationToken cancellationToken = default) {
            IdxProductCategoryHeadingLinkId idx = new IdxProductCategoryHeadingLinkId(productCategoryHeadingLinkId);
            return await idx.ToProductCategoryHeadingLinkRowAsync(cancellationToken);
        }
        
        ///<summary>
        ///<para>A TableInfo that provides metadata about the fields of this Row.</para>
        ///</summary>
        public override TableInfo TableInfo {
            get { return _tableInfo; }
        }
        
        ///<summary>
        ///<para>A ProductCategoryHeadingLinkTableInfo that provides metadata about the fields of this Row.</para>
        ///</summary>
        public ProductCategoryHeadingLinkTableInfo ProductCategoryHeadingLinkTableInfo {
            get { return _tableInfo; }
        }
        
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default) {
            await  RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        
        public override string ToString() {
            string debug = "ProductCategoryHeadingLink ";
            if (IsNew) {
                debug += "[New] ";
            }
            if (IsDirty) {
                debug += "[Dirty] ";
            }
            debug += "(" + ProductCategoryHeadingLinkId + ") ";
            return debug;
        }

        protected override Parameter InnerPrimaryKeyValue {
            get { return S.Parameter(Convert.ToInt32(_currentProductCategoryHeadingLinkId)); }
        }
        
        protected override FieldInfo InnerPrimaryKey {
            get { return _tableInfo.ProductCategoryHeadingLinkId; }
        }

        public override bool IsNew {
            // A row counts as new only while its persisted key is zero. So a row loaded with key 0
            // would still be inserted instead of updated.
            get { return _persistedProductCategoryHeadingLinkId == 0; }
        }

        /// <summary>
        /// The current key becomes -1 while the persisted key is 0, so IsDirty is true right after
        /// this call. The next save then goes out as an insert.
        /// </summary>
        public override void SetRowAsNew() {
            _persistedProductCategoryHeadingLinkId = 0;
            _currentProductCategoryHeadingLinkId = -1;
        }

        public override bool IsDirty {
            // This compares every field's current value with its persisted value. Setting a field
            // back to its loaded value clears the dirty state for that field.
            get { return (_currentProductCategoryHeadingLinkId != _persistedProductCategoryHeadingLinkId) || (_currentProductCategoryId != _persistedProductCategoryId) || (_currentHeadingId != _persistedHeadingId) || (_currentRegistered != _persistedRegistered) || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) || (_currentUpdated != _persistedUpdated) || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) || (_currentUpdatedCount != _persistedUpdatedCount); }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ArgumentParameterCollection argumentParameters = new ArgumentParameterCollection();

                // An insert sends every column, the key included, so that defaults and zeros are
                // written too. UpdatedCount passes an extra flag that the other columns don't.
                if (IsNew) {
                    argumentParameters[_tableInfo.ProductCategoryHeadingLinkId] = S.Parameter(_currentProductCategoryHeadingLinkId);
                    argumentParameters[_tableInfo.ProductCategoryId] = S.Parameter(_currentProductCategoryId);
                    argumentParameters[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    argumentParameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    argumentParameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    argumentParameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    argumentParameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    argumentParameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else {
                    // Don't support changing the primary key.
                    if (_currentProductCategoryHeadingLinkId != _persistedProductCategoryHeadingLinkId) {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProductCategoryHeadingLink.ProductCategoryHeadingLinkId) should be the same for an SQL UPDATE command!", true);
                    }
                    // An update sends only the columns whose value differs from the persisted
                    // copy. If nothing changed, the collection stays empty.
                    if (_currentProductCategoryId != _persistedProductCategoryId) {
                        argumentParameters[_tableInfo.ProductCategoryId] = S.Parameter(_currentProductCategoryId);
                    }
                    if (_currentHeadingId != _persistedHeadingId) {
                        argumentParameters[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    }
                    if (_currentRegistered != _persistedRegistered) {
                        argumentParameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
                        argumentParameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated) {
                        argumentParameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
                        argumentParameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount) {
                        argumentParameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return argumentParameters;
            }
        }
        
        ///<summary>
        ///<para>Gets the ProductCategoryHeadingLinkId of this ProductCategoryHeadingLink instance.</para>
        ///</summary>
        public virtual int ProductCategoryHeadingLinkId {
            get { return _currentProductCategoryHeadingLinkId; }
        }
        
        ///<summary>
        ///<para>Gets or sets the ProductCategoryId of this ProductCategoryHeadingLink instance.</para>
        ///</summary>
        public virtual int ProductCategoryId {
            get { return _currentProductCategoryId; }
            set { 
                // The setter only writes the field; it doesn't mark the row changed. Change
                // tracking comes from comparing the current and persisted values in IsDirty.
                if (_currentProductCategoryId != value) {
                    _currentProductCategoryId = value;
                }
            }
        }
        
        ///<summary>
        ///<para>Gets or sets the HeadingId of this ProductCategoryHeadingLink instance.</para>
        ///</summary>
        public virtual int HeadingId {
            get { return _currentHeadingId; }
            set { 
                if (_currentHeadingId != value) {
                    _currentHeadingId = value;
                }
            }
        }
        
        ///<summary>
        ///<para>Gets or sets the Registered of this ProductCategoryHeadingLink instance.</para>
        ///</summary>
        public virtual System.DateTime Registered {
            get { return _currentRegistered; }
            set { 
                if (_currentRegistered != value) {
                    _currentRegistered = value;
                }
            }
        }
        
        ///<summary>
        ///<para>Gets or sets the RegisteredAssociateId of this ProductCategoryHeadingLink instance.</para>
        ///</summary>
        public virtual int RegisteredAssociateId {
            get { return _currentRegisteredAssociateId; }
            set { 
                if (_currentRegisteredAssociateId != value) {
                    _currentRegisteredAssociateId = value;
                }
            }
        }
        
        ///<summary>
        ///<para>Gets or sets the Updated of this ProductCategoryHeadingLink instance.</para>
        ///</summary>
        public virtual System.DateTime Updated {
            get { return _currentUpdated; }
            set { 
                if (_currentUpdated != value) {
                    _currentUpdated = value;
                }
            }
        }
        
        ///<summary>
        ///<para>Gets or sets the UpdatedAssociateId of this ProductCategoryHeadingLink instance.</para>
        ///</summary>
        public virtual int UpdatedAssociateId {
            get { return _currentUpdatedAssociateId; }
            set { 
                if (_currentUpdatedAssociateId != value) {
                    _currentUpdatedAssociateId = value;
                }
            }
        }
        
        ///<summary>
        ///<para>Gets or sets the UpdatedCount of this ProductCategoryHeadingLink instance.</para>
        ///</summary>
        public virtual Int16 UpdatedCount {
            get { return _currentUpdatedCount; }
            set { 
                if (_currentUpdatedCount != value) {
                    _currentUpdatedCount = value;
                }
            }
        }

        protected override void Reset() {
            _currentProductCategoryHeadingLinkId = _persistedProductCategoryHeadingLinkId;
            _currentProductCategoryId = _persistedProductCategoryId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// The TableInfo is replaced with the reader's one, so later table checks compare against
        /// the table the row was actually read through.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
            _tableInfo = (ProductCategoryHeadingLinkTableInfo) tableInfo;
            // Use _tableInfo for performance.
            _persistedProductCategoryHeadingLinkId = (int) reader[_tableInfo.ProductCategoryHeadingLinkId];
            _persistedProductCategoryId = (int) reader[_tableInfo.ProductCategoryId];
            _persistedHeadingId = (int) reader[_tableInfo.HeadingId];
            _persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16) reader[_tableInfo.UpdatedCount];
            // Reset copies the persisted values into the current ones, so a freshly loaded row is
            // never dirty.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey) {
            _currentProductCategoryHeadingLinkId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave) {
            await  base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded) {
            if (bSucceeded) {
                // The persisted copy is updated only after a successful save that is an update, or
                // where SqlType is zero. Any other SqlType leaves the row's dirty state as it was
                // after the save.
                if (SqlType == 0 || SqlType == SqlType.IsUpdate) {
                    _persistedProductCategoryHeadingLinkId = _currentProductCategoryHeadingLinkId;
                    _persistedProductCategoryId = _currentProductCategoryId;
                    _persistedHeadingId = _currentHeadingId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            await  base.OnSavedAsync(bSucceeded);
        }
        
        public override void Validate(RowValidator rowValidator) {
            // Validate takes every field by ref, so the validator may overwrite current values.
            // The overwritten values then count as changes in IsDirty.
            rowValidator.ValidateField(ref _currentProductCategoryHeadingLinkId, _tableInfo.ProductCategoryHeadingLinkId);
            rowValidator.ValidateField(ref _currentProductCategoryId, _tableInfo.ProductCategoryId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        
        ///<summary>
        ///<para>Gets the single ProductCategoryHeadingLink from the given query.</para>
        ///<para>Throws an exception if no ProductCategoryHeadingLink matches the query.</para>
        ///</summary>
        ///<remarks>Might return a subclass, if for example some other plugin has overridden ProductCategoryHeadingLinkRow.</remarks>
        public static ProductCategoryHeadingLinkRow GetFromCustomSearch(CustomSearch query) {
            return query.ToProductCategoryHeadingLinkRow();
        }
    }
}
