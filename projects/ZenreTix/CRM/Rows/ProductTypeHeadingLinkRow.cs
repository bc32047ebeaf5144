using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class ProductTypeHeadingLinkRecordData
    {
        public int ProductTypeHeadingLinkId;
        public int ProductTypeId;
        public int HeadingId;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
} // end of ZenreTix.CRM.Rows

namespace ZenreTix.CRM.Rows
{
    /// <summary>Represents a row in the ProductTypeHeadingLink table.</summary>
    [ExcludeFromCodeCoverage]
    public partial class ProductTypeHeadingLinkRow : TableRowBase
    {
        /// <summary>
        /// Idx is the base class for query upon the table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class ProductTypeHeadingLinkRowIdxBase : IdxBase<ProductTypeHeadingLinkTableInfo>
        {
            public static implicit operator ProductTypeHeadingLinkRow(ProductTypeHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToProductTypeHeadingLinkRow();
            }

            public static implicit operator ProductTypeHeadingLinkRows(ProductTypeHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToProductTypeHeadingLinkRows();
            }

            /// <summary> Constructor</summary>
            protected ProductTypeHeadingLinkRowIdxBase()
                : base(TablesInfo.GetProductTypeHeadingLinkTableInfo())
            {
            }

            /// <summary>Converts the result of the query to an ProductTypeHeadingLinkRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductTypeHeadingLinkRow> ToProductTypeHeadingLinkRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToProductTypeHeadingLinkRowAsync(null, cancellationToken);
            }

            /// <summary>Converts the result of the query to an ProductTypeHeadingLinkRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            /// <param name="handler">The row handler to use, if null the standard one will be used.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductTypeHeadingLinkRow> ToProductTypeHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                ProductTypeHeadingLinkRow rowElement = (ProductTypeHeadingLinkRow)ClassFactory.Create(typeof(ProductTypeHeadingLinkRow), new object[] { this });
                await rowElement.RowLoadAsync(handler, cancellationToken);
                return rowElement;
            }

            /// <summary>Converts the result of the query to an ProductTypeHeadingLinkRows object (a collection).</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductTypeHeadingLinkRows> ToProductTypeHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToProductTypeHeadingLinkRowsAsync(null, cancellationToken);
            }

            /// <summary>Converts the result of the query to an ProductTypeHeadingLinkRows object (a collection).</summary>
            /// <param name="tableRowHandlerFactory">Creates the row handler to use, if null the standard one will be used.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductTypeHeadingLinkRows> ToProductTypeHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                ProductTypeHeadingLinkRows rowsElements = new ProductTypeHeadingLinkRows(this);
                await rowsElements.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rowsElements;
            }
        }

        /// <summary>Idx class for query upon the ProductTypeHeadingLink table.</summary>
        [ExcludeFromCodeCoverage]
        public abstract class ProductTypeHeadingLinkRowIdx : ProductTypeHeadingLinkRowIdxBase
        {
            /// <summary> Constructor</summary>
            protected ProductTypeHeadingLinkRowIdx()
            {
            }
        }

        /// <summary>Query upon the ProductTypeHeadingLink table on ProductTypeHeadingLinkId.</summary>
        [ExcludeFromCodeCoverage]
        public class IdxProductTypeHeadingLinkId : ProductTypeHeadingLinkRowIdx
        {
            private readonly int _productTypeHeadingLinkId;

            /// <summary> Constructor</summary>
            public IdxProductTypeHeadingLinkId(int productTypeHeadingLinkId)
            {
                _productTypeHeadingLinkId = productTypeHeadingLinkId;
            }

            /// <summary>Puts the searched key values into a row created through this query.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ProductTypeHeadingLinkRow row = (ProductTypeHeadingLinkRow)baseRow;
                row._currentProductTypeHeadingLinkId = _productTypeHeadingLinkId;
            }

            /// <summary>Called by the base class to get the query Restriction</summary>
            protected override Restriction InnerRestriction => TableInfo.ProductTypeHeadingLinkId.Equal(S.Parameter(_productTypeHeadingLinkId));
        }

        /// <summary>Query upon the ProductTypeHeadingLink table.</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProductTypeHeadingLinkRowIdx
        {
            private Restriction _restriction;
            private readonly OrderBy _orderBy;

            /// <summary> Constructor</summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>A custom search has no single key, so new rows keep their defaults.</summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>Called by the base class to get the query Restriction</summary>
            protected override Restriction InnerRestriction => _restriction;

            /// <summary>Called by the base class to get the query OrderBy</summary>
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>The restriction of the query</summary>
            public Restriction Restriction
            {
                get => _restriction;
                set => _restriction = value;
            }

            /// <summary>The order by of the query</summary>
            public OrderBy OrderBy => _orderBy;

            /// <summary>Perform an 'AND' for the current restriction and right hand side. The current restriction can be null.</summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>Perform an 'OR' for the current restriction and right hand side. The current restriction can be null.</summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        /// <summary>Returns the CreateNew object of the ProductTypeHeadingLinkRow class.</summary>
        protected internal ProductTypeHeadingLinkRow(ProductTypeHeadingLinkRowIdxBase idx) : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetProductTypeHeadingLinkTableInfo();

        }

        /// <summary>Create a new ProductTypeHeadingLinkRow and sets it as a New row.</summary>
        public static ProductTypeHeadingLinkRow CreateNew()
        {
            return (ProductTypeHeadingLinkRow)ClassFactory.Create(typeof(ProductTypeHeadingLinkRow));
        }

        /// <summary>Load a persisted ProductTypeHeadingLinkRow from a from an SoDataReader. Useful in performance critical scenarios.</summary>
        public static ProductTypeHeadingLinkRow GetFromReader(SoDataReader reader, ProductTypeHeadingLinkTableInfo tableInfo)
        {
            ProductTypeHeadingLinkRow row = CreateNew();
            if (reader[tableInfo.ProductTypeHeadingLinkId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>Load a persisted ProductTypeHeadingLinkRow from a CustomSearch query.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProductTypeHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToProductTypeHeadingLinkRowAsync(cancellationToken);
        }

        /// <summary>Load a persisted ProductTypeHeadingLinkRow from a IdxProductTypeHeadingLinkId query.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProductTypeHeadingLinkRow> GetFromIdxProductTypeHeadingLinkIdAsync(int productTypeHeadingLinkId, CancellationToken cancellationToken = default)
        {
            return await new IdxProductTypeHeadingLinkId(productTypeHeadingLinkId).ToProductTypeHeadingLinkRowAsync(cancellationToken);
        }

        /// <summary>The table metadata of the row.</summary>
        public override TableInfo TableInfo => _tableInfo;

        /// <summary>The table metadata of the row as ProductTypeHeadingLinkTableInfo.</summary>
        public ProductTypeHeadingLinkTableInfo ProductTypeHeadingLinkTableInfo => _tableInfo;

        private ProductTypeHeadingLinkTableInfo _tableInfo;

        /// <summary>Set column defaults for null columns in this row using the supplied RowDefaulter.</summary>
        /// <param name="strategy">The strategy to use for setting defaults.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>For debugging.</summary>
        public override string ToString()
        {
            string txt = "ProductTypeHeadingLink ";
            if (IsNew) txt += "[New] ";
            if (IsDirty) txt += "[Dirty] ";
            txt += "(" + _currentProductTypeHeadingLinkId.ToString() + ") ";
            return txt;
        }

        protected int _persistedProductTypeHeadingLinkId;
        protected int _persistedProductTypeId;
        protected int _persistedHeadingId;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        protected int _currentProductTypeHeadingLinkId;
        protected int _currentProductTypeId;
        protected int _currentHeadingId;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>The value of the primary key.</summary>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentProductTypeHeadingLinkId));

        /// <summary>The FieldInfo object (meta-data) for the primary key</summary>
        protected override FieldInfo InnerPrimaryKey => _tableInfo.ProductTypeHeadingLinkId;

        /// <summary>True if the row is a newly created row - not saved to the database yet.</summary>
        public override bool IsNew => _persistedProductTypeHeadingLinkId == 0;

        /// <summary>Sets the state of this row to be new (used for Saving).</summary>
        public override void SetRowAsNew()
        {
            _persistedProductTypeHeadingLinkId = 0;
            _currentProductTypeHeadingLinkId = -1;
        }

        /// <summary>True if the row is Dirty - changes to the database needed.</summary>
        public override bool IsDirty
        {
            get
            {
                return

                    _currentProductTypeHeadingLinkId != _persistedProductTypeHeadingLinkId ||
                    _currentProductTypeId != _persistedProductTypeId ||
                    _currentHeadingId != _persistedHeadingId ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>The FieldValuePairs for this row - meta-data + persisted + current values.</summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fvps = new ArgumentParameterCollection();
                if (IsNew)
                {
                    fvps[_tableInfo.ProductTypeHeadingLinkId] = S.Parameter(_currentProductTypeHeadingLinkId);
                    fvps[_tableInfo.ProductTypeId] = S.Parameter(_currentProductTypeId);
                    fvps[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    fvps[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fvps[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fvps[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fvps[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fvps[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else // just add changed fields
                {
                    if (_currentProductTypeHeadingLinkId != _persistedProductTypeHeadingLinkId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProductTypeHeadingLink.ProductTypeHeadingLinkId) should be the same for an SQL UPDATE command!", true);

                    if (_currentProductTypeId != _persistedProductTypeId) fvps[_tableInfo.ProductTypeId] = S.Parameter(_currentProductTypeId);
                    if (_currentHeadingId != _persistedHeadingId) fvps[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    if (_currentRegistered != _persistedRegistered) fvps[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) fvps[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated) fvps[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) fvps[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount) fvps[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                return fvps;
            }
        }

        /// <summary>Gets or sets a field by its name; case and underscores are ignored.</summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "producttypeheadinglinkid": return ProductTypeHeadingLinkId;
                    case "producttypeid": return ProductTypeId;
                    case "headingid": return HeadingId;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                InternalSetValue(fieldName, value);
            }
        }

        /// <summary>Sets a field by its name; the primary key cannot be set this way.</summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "producttypeheadinglinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "producttypeid": ProductTypeId = (int)value; break;
                case "headingid": HeadingId = (int)value; break;
                case "registered": Registered = (DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                case "updated": Updated = (DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                case "updatedcount": UpdatedCount = (short)value; break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "producttypeheadinglinkid": return _sentries.FieldRight(_tableInfo.ProductTypeHeadingLinkId).CanDo(EFieldRight.Read) ? _persistedProductTypeHeadingLinkId : 0;
                    case "producttypeid": return _sentries.FieldRight(_tableInfo.ProductTypeId).CanDo(EFieldRight.Read) ? _persistedProductTypeId : 0;
                    case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "producttypeheadinglinkid": return _sentries.FieldRight(_tableInfo.ProductTypeHeadingLinkId).CanDo(EFieldRight.Read);
                    case "producttypeid": return _sentries.FieldRight(_tableInfo.ProductTypeId).CanDo(EFieldRight.Read);
                    case "headingid": return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>ProductTypeHeadingLinkId</summary>
        public virtual int ProductTypeHeadingLinkId => _currentProductTypeHeadingLinkId;

        /// <summary>ProductTypeId</summary>
        public virtual int ProductTypeId
        {
            get => _currentProductTypeId;
            set => _currentProductTypeId = value;
        }

        /// <summary>HeadingId</summary>
        public virtual int HeadingId
        {
            get => _currentHeadingId;
            set => _currentHeadingId = value;
        }

        /// <summary>Registered</summary>
        public virtual DateTime Registered
        {
            get => _currentRegistered;
            set => _currentRegistered = value;
        }

        /// <summary>RegisteredAssociateId</summary>
        public virtual int RegisteredAssociateId
        {
            get => _currentRegisteredAssociateId;
            set => _currentRegisteredAssociateId = value;
        }

        /// <summary>Updated</summary>
        public virtual DateTime Updated
        {
            get => _currentUpdated;
            set => _currentUpdated = value;
        }

        /// <summary>UpdatedAssociateId</summary>
        public virtual int UpdatedAssociateId
        {
            get => _currentUpdatedAssociateId;
            set => _currentUpdatedAssociateId = value;
        }

        /// <summary>UpdatedCount</summary>
        public virtual short UpdatedCount
        {
            get => _currentUpdatedCount;
            set => _currentUpdatedCount = value;
        }

        /// <summary>Resets current data with persisted data for this row</summary>
        protected override void Reset()
        {
            _currentProductTypeHeadingLinkId = _persistedProductTypeHeadingLinkId;
            _currentProductTypeId = _persistedProductTypeId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>Reads every column into the persisted fields, then copies them to the current ones.</summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (ProductTypeHeadingLinkTableInfo)tableInfo;

            _persistedProductTypeHeadingLinkId = (int)reader[_tableInfo.ProductTypeHeadingLinkId];
            _persistedProductTypeId = (int)reader[_tableInfo.ProductTypeId];
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            Reset();
        }

        /// <summary>Sets the current primary key; the persisted one follows on a good save.</summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentProductTypeHeadingLinkId = primaryKey;
        }

        /// <summary>Current values become the persisted ones after a successful insert or update.</summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
            {
                _persistedProductTypeHeadingLinkId = _currentProductTypeHeadingLinkId;
                _persistedProductTypeId = _currentProductTypeId;
                _persistedHeadingId = _currentHeadingId;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>Each field goes by ref, so the validator may change the current value in place.</summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentProductTypeHeadingLinkId, _tableInfo.ProductTypeHeadingLinkId);
            rowValidator.ValidateField(ref _currentProductTypeId, _tableInfo.ProductTypeId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

    } // end of ZenreTix.CRM.Rows.ProductTypeHeadingLinkRow
} // end of ZenreTix.CRM.Rows
