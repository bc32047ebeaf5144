#pragma warning disable 1587

#region Header
///
/// The primary file for the ProductRow class is ProductRow.cs
///
#endregion

using System;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Util;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Instances of the <see cref="ProductRow"/> class corresponds to a row in
    /// the <see cref="ProductTable"/>.
    /// </summary>
    /// <remarks>
    /// The primary file for the ProductRow class is ProductRow.cs
    /// </remarks>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ProductRow : TableRowBase
    {
        private ZenreTix.CRM.Data.ProductTableInfo _tableInfo;

        /// <summary>
        /// The actual persisted value in the <see cref="Product.ProductId"/> field.
        /// </summary>
        protected int _persistedProductId;

        protected string _persistedERPProductKey = string.Empty;

        /// <summary>
        /// The actual persisted value in the <see cref="Product.PriceListId"/> field.
        /// </summary>
        protected int _persistedPriceListId;

        protected string _persistedName = string.Empty;

        protected string _persistedDescription = string.Empty;

        protected string _persistedCode = string.Empty;

        protected string _persistedQuantityUnit = string.Empty;

        protected string _persistedPriceUnit = string.Empty;

        /// <summary>
        /// The actual persisted value in the <see cref="Product.IsSubscription"/> field.
        /// </summary>
        protected short _persistedIsSubscription;

        protected string _persistedSubscriptionUnit = string.Empty;

        /// <summary>
        /// The actual persisted value in the <see cref="Product.DefaultSubscriptionQuantity"/> field.
        /// </summary>
        protected double _persistedDefaultSubscriptionQuantity;

        protected string _persistedItemNumber = string.Empty;

        protected string _persistedUrl = string.Empty;

        protected string _persistedProductCategoryKey = string.Empty;

        protected string _persistedProductFamilyKey = string.Empty;

        protected string _persistedProductTypeKey = string.Empty;

        protected string _persistedVATInfo = string.Empty;

        /// <summary>
        /// The actual persisted value in the <see cref="Product.VAT"/> field.
        /// </summary>
        protected double _persistedVAT;

        /// <summary>
        /// The actual persisted value in the <see cref="Product.UnitCost"/> field.
        /// </summary>
        protected double _persistedUnitCost;

        /// <summary>
        /// The actual persisted value in the <see cref="Product.UnitMinimumPrice"/> field.
        /// </summary>
        protected double _persistedUnitMinimumPrice;

        /// <summary>
        /// The actual persisted value in the <see cref="Product.UnitListPrice"/> field.
        /// </summary>
        protected double _persistedUnitListPrice;

        protected string _persistedExtraInfo = string.Empty;

        /// <summary>
        /// The actual persisted value in the <see cref="Product.InAssortment"/> field.
        /// </summary>
        protected short _persistedInAssortment;

        protected string _persistedSupplier = string.Empty;

        protected string _persistedSupplierCode = string.Empty;

        protected string _persistedRights = string.Empty;

        protected string _persistedRule = string.Empty;

        protected string _persistedExtraField1 = string.Empty;

        protected string _persistedExtraField2 = string.Empty;

        protected string _persistedExtraField3 = string.Empty;

        protected string _persistedExtraField4 = string.Empty;

        protected string _persistedExtraField5 = string.Empty;

        /// <summary>
        /// The actual persisted value in the <see cref="Product.Registered"/> field.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;

        /// <summary>
        /// The actual persisted value in the <see cref="Product.RegisteredAssociateId"/> field.
        /// </summary>
        protected int _persistedRegisteredAssociateId;

        /// <summary>
        /// The actual persisted value in the <see cref="Product.Updated"/> field.
        /// </summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;

        /// <summary>
        /// The actual persisted value in the <see cref="Product.UpdatedAssociateId"/> field.
        /// </summary>
        protected int _persistedUpdatedAssociateId;

        /// <summary>
        /// The actual persisted value in the <see cref="Product.UpdatedCount"/> field.
        /// </summary>
        protected short _persistedUpdatedCount;

        /// <summary>
        /// The current value in the <see cref="Product.ProductId"/> field.
        /// </summary>
        protected int _currentProductId;

        /// <summary>
        /// <para>
        /// Product ERP key
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ERPProductKey"/> field, which can contain
        /// a maximum of 120 characters.
        /// </para>
        /// </summary>
        protected string _currentERPProductKey = string.Empty;

        /// <summary>
        /// The current value in the <see cref="Product.PriceListId"/> field.
        /// </summary>
        protected int _currentPriceListId;

        /// <summary>
        /// <para>
        /// Product name
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Name"/> field, which can contain
        /// a maximum of 240 characters.
        /// </para>
        /// </summary>
        protected string _currentName = string.Empty;

        /// <summary>
        /// <para>
        /// Description
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Description"/> field, which can contain
        /// a maximum of 2000 characters.
        /// </para>
        /// </summary>
        protected string _currentDescription = string.Empty;

        /// <summary>
        /// <para>
        /// Product code
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Code"/> field, which can contain
        /// a maximum of 80 characters.
        /// </para>
        /// </summary>
        protected string _currentCode = string.Empty;

        /// <summary>
        /// <para>
        /// QuantityUnit
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.QuantityUnit"/> field, which can contain
        /// a maximum of 32 characters.
        /// </para>
        /// </summary>
        protected string _currentQuantityUnit = string.Empty;

        /// <summary>
        /// <para>
        /// PriceUnit
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.PriceUnit"/> field, which can contain
        /// a maximum of 32 characters.
        /// </para>
        /// </summary>
        protected string _currentPriceUnit = string.Empty;

        /// <summary>
        /// The current value in the <see cref="Product.IsSubscription"/> field.
        /// </summary>
        protected short _currentIsSubscription;

        /// <summary>
        /// <para>
        /// Subscription unit code
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.SubscriptionUnit"/> field, which can contain
        /// a maximum of 254 characters.
        /// </para>
        /// </summary>
        protected string _currentSubscriptionUnit = string.Empty;

        /// <summary>
        /// <para>
        /// Default number of subscription units
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.DefaultSubscriptionQuantity"/> field.
        /// </para>
        /// </summary>
        protected double _currentDefaultSubscriptionQuantity;

        /// <summary>
        /// <para>
        /// Item number
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ItemNumber"/> field, which can contain
        /// a maximum of 120 characters.
        /// </para>
        /// </summary>
        protected string _currentItemNumber = string.Empty;

        /// <summary>
        /// <para>
        /// URL
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Url"/> field, which can contain
        /// a maximum of 150 characters.
        /// </para>
        /// </summary>
        protected string _currentUrl = string.Empty;

        /// <summary>
        /// <para>
        /// Product category code
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ProductCategoryKey"/> field, which can contain
        /// a maximum of 142 characters.
        /// </para>
        /// </summary>
        protected string _currentProductCategoryKey = string.Empty;

        /// <summary>
        /// <para>
        /// Product family code
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ProductFamilyKey"/> field, which can contain
        /// a maximum of 142 characters.
        /// </para>
        /// </summary>
        protected string _currentProductFamilyKey = string.Empty;

        /// <summary>
        /// <para>
        /// Product type code
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ProductTypeKey"/> field, which can contain
        /// a maximum of 142 characters.
        /// </para>
        /// </summary>
        protected string _currentProductTypeKey = string.Empty;

        /// <summary>
        /// <para>
        /// Vat information text
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.VATInfo"/> field, which can contain
        /// a maximum of 40 characters.
        /// </para>
        /// </summary>
        protected string _currentVATInfo = string.Empty;

        /// <summary>
        /// The current value in the <see cref="Product.VAT"/> field.
        /// </summary>
        protected double _currentVAT;

        /// <summary>
        /// <para>
        /// The cost or price the company pays no matter what currency
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.UnitCost"/> field.
        /// </para>
        /// </summary>
        protected double _currentUnitCost;

        /// <summary>
        /// <para>
        /// Below this price we cannot cell
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.UnitMinimumPrice"/> field.
        /// </para>
        /// </summary>
        protected double _currentUnitMinimumPrice;

        /// <summary>
        /// <para>
        /// The price we cannot cell below
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.UnitListPrice"/> field.
        /// </para>
        /// </summary>
        protected double _currentUnitListPrice;

        /// <summary>
        /// <para>
        /// ExtraInfo Text field
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ExtraInfo"/> field, which can contain
        /// a maximum of 2000 characters.
        /// </para>
        /// </summary>
        protected string _currentExtraInfo = string.Empty;

        /// <summary>
        /// <para>
        /// In assortment
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.InAssortment"/> field.
        /// </para>
        /// </summary>
        protected short _currentInAssortment;

        /// <summary>
        /// <para>
        /// Supplier
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Supplier"/> field, which can contain
        /// a maximum of 254 characters.
        /// </para>
        /// </summary>
        protected string _currentSupplier = string.Empty;

        /// <summary>
        /// <para>
        /// Supplier code
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.SupplierCode"/> field, which can contain
        /// a maximum of 254 characters.
        /// </para>
        /// </summary>
        protected string _currentSupplierCode = string.Empty;

        /// <summary>
        /// <para>
        /// Rights
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Rights"/> field, which can contain
        /// a maximum of 256 characters.
        /// </para>
        /// </summary>
        protected string _currentRights = string.Empty;

        /// <summary>
        /// <para>
        /// AssociateRules
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Rule"/> field, which can contain
        /// a maximum of 16 characters.
        /// </para>
        /// </summary>
        protected string _currentRule = string.Empty;

        /// <summary>
        /// <para>
        /// Extra field 1
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ExtraField1"/> field, which can contain
        /// a maximum of 120 characters.
        /// </para>
        /// </summary>
        protected string _currentExtraField1 = string.Empty;

        /// <summary>
        /// <para>
        /// Extra field 2
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ExtraField2"/> field, which can contain
        /// a maximum of 120 characters.
        /// </para>
        /// </summary>
        protected string _currentExtraField2 = string.Empty;

        /// <summary>
        /// <para>
        /// Extra field 3
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ExtraField3"/> field, which can contain
        /// a maximum of 120 characters.
        /// </para>
        /// </summary>
        protected string _currentExtraField3 = string.Empty;

        /// <summary>
        /// <para>
        /// Extra field 4
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ExtraField4"/> field, which can contain
        /// a maximum of 120 characters.
        /// </para>
        /// </summary>
        protected string _currentExtraField4 = string.Empty;

        /// <summary>
        /// <para>
        /// Extra field 5
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ExtraField5"/> field, which can contain
        /// a maximum of 120 characters.
        /// </para>
        /// </summary>
        protected string _currentExtraField5 = string.Empty;

        /// <summary>
        /// <para>
        /// Registered. Generated by ZenreTix
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Registered"/> field.
        /// </para>
        /// </summary>
        protected DateTime _currentRegistered = DateTime.MinValue;

        /// <summary>
        /// <para>
        /// RegisteredAssociateId
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.RegisteredAssociateId"/> field.
        /// </para>
        /// </summary>
        protected int _currentRegisteredAssociateId;

        /// <summary>
        /// <para>
        /// Updated. Generated by ZenreTix
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Updated"/> field.
        /// </para>
        /// </summary>
        protected DateTime _currentUpdated = DateTime.MinValue;

        /// <summary>
        /// <para>
        /// Updated by
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.UpdatedAssociateId"/> field.
        /// </para>
        /// </summary>
        protected int _currentUpdatedAssociateId;

        /// <summary>
        /// <para>
        /// UpdatedCount
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.UpdatedCount"/> field.
        /// </para>
        /// </summary>
        protected short _currentUpdatedCount;

        /// <summary>
        /// Gets or sets a field value by its name. Names are matched without regard to case and underscores.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        public override object this[string fieldName] {
            get {
                // Lookup lowercases the name with the invariant culture and strips underscores.
                // For example, "Product_Id", "PRODUCTID" and "productId" all reach the "productid"
                // case. Any new field has to be added under the same normalised key in this
                // getter, in InternalSetValue, GetPersistedFieldValue and
                // IsPersistedFieldValueKnown.
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "productid": return ProductId;
                    case "erpproductkey": return ERPProductKey;
                    case "pricelistid": return PriceListId;
                    case "name": return Name;
                    case "description": return Description;
                    case "code": return Code;
                    case "quantityunit": return QuantityUnit;
                    case "priceunit": return PriceUnit;
                    case "issubscription": return IsSubscription;
                    case "subscriptionunit": return SubscriptionUnit;
                    case "defaultsubscriptionquantity": return DefaultSubscriptionQuantity;
                    case "itemnumber": return ItemNumber;
                    case "url": return Url;
                    case "productcategorykey": return ProductCategoryKey;
                    case "productfamilykey": return ProductFamilyKey;
                    case "producttypekey": return ProductTypeKey;
                    case "vatinfo": return VATInfo;
                    case "vat": return VAT;
                    case "unitcost": return UnitCost;
                    case "unitminimumprice": return UnitMinimumPrice;
                    case "unitlistprice": return UnitListPrice;
                    case "extrainfo": return ExtraInfo;
                    case "inassortment": return InAssortment;
                    case "supplier": return Supplier;
                    case "suppliercode": return SupplierCode;
                    case "rights": return Rights;
                    case "rule": return Rule;
                    case "extrafield1": return ExtraField1;
                    case "extrafield2": return ExtraField2;
                    case "extrafield3": return ExtraField3;
                    case "extrafield4": return ExtraField4;
                    case "extrafield5": return ExtraField5;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set {
                InternalSetValue(fieldName, value);
            }
        }

        /// <summary>
        /// Assigns a value to a field given by its name. The primary key cannot be assigned.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Each value is cast directly, so it must already be the exact CLR type. For example,
            // a boxed int given for "issubscription" throws InvalidCastException because that
            // field needs short. A null is accepted only for string fields; for value-type fields
            // it throws NullReferenceException.
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "productid":
                    // The key is set only by loading, by SetPrimaryKey after insert, or by an
                    // IdxProductId lookup. Changing it here would break the UPDATE guard in
                    // InnerFieldValuePairs.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "erpproductkey": ERPProductKey = (string)value; break;
                case "pricelistid": PriceListId = (int)value; break;
                case "name": Name = (string)value; break;
                case "description": Description = (string)value; break;
                case "code": Code = (string)value; break;
                case "quantityunit": QuantityUnit = (string)value; break;
                case "priceunit": PriceUnit = (string)value; break;
                case "issubscription": IsSubscription = (short)value; break;
                case "subscriptionunit": SubscriptionUnit = (string)value; break;
                case "defaultsubscriptionquantity": DefaultSubscriptionQuantity = (double)value; break;
                case "itemnumber": ItemNumber = (string)value; break;
                case "url": Url = (string)value; break;
                case "productcategorykey": ProductCategoryKey = (string)value; break;
                case "productfamilykey": ProductFamilyKey = (string)value; break;
                case "producttypekey": ProductTypeKey = (string)value; break;
                case "vatinfo": VATInfo = (string)value; break;
                case "vat": VAT = (double)value; break;
                case "unitcost": UnitCost = (double)value; break;
                case "unitminimumprice": UnitMinimumPrice = (double)value; break;
                case "unitlistprice": UnitListPrice = (double)value; break;
                case "extrainfo": ExtraInfo = (string)value; break;
                case "inassortment": InAssortment = (short)value; break;
                case "supplier": Supplier = (string)value; break;
                case "suppliercode": SupplierCode = (string)value; break;
                case "rights": Rights = (string)value; break;
                case "rule": Rule = (string)value; break;
                case "extrafield1": ExtraField1 = (string)value; break;
                case "extrafield2": ExtraField2 = (string)value; break;
                case "extrafield3": ExtraField3 = (string)value; break;
                case "extrafield4": ExtraField4 = (string)value; break;
                case "extrafield5": ExtraField5 = (string)value; break;
                case "registered": Registered = (DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                case "updated": Updated = (DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                case "updatedcount": UpdatedCount = (short)value; break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the persisted value of a field in this table, or the empty value of its type
        /// when the field may not be read. Returns null for fields of other tables.
        /// </summary>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // A field counts as this row's own in one of two ways. For a loaded row it must belong
            // to this exact table info instance, compared by reference. For a new row it only has
            // to belong to the same table by IsSameTable. Because of this, a field from another
            // alias or join of the product table gives null here once the row has been loaded.
            bool isOwnField = (object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew);
            if (!isOwnField) {
                return null;
            }

            switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                case "productid":
                    // A field that may not be read gives the empty value of its type: 0, (short)0,
                    // 0d, string.Empty or DateTime.MinValue. It does not throw. A caller cannot
                    // tell a hidden value from a stored zero or empty value, so it should call
                    // IsPersistedFieldValueKnown when the difference matters.
                    return _sentries.FieldRight(_tableInfo.ProductId).CanDo(EFieldRight.Read) ? _persistedProductId : 0;
                case "erpproductkey":
                    return _sentries.FieldRight(_tableInfo.ERPProductKey).CanDo(EFieldRight.Read) ? _persistedERPProductKey : string.Empty;
                case "pricelistid":
                    return _sentries.FieldRight(_tableInfo.PriceListId).CanDo(EFieldRight.Read) ? _persistedPriceListId : 0;
                case "name":
                    return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                case "description":
                    return _sentries.FieldRight(_tableInfo.Description).CanDo(EFieldRight.Read) ? _persistedDescription : string.Empty;
                case "code":
                    return _sentries.FieldRight(_tableInfo.Code).CanDo(EFieldRight.Read) ? _persistedCode : string.Empty;
                case "quantityunit":
                    return _sentries.FieldRight(_tableInfo.QuantityUnit).CanDo(EFieldRight.Read) ? _persistedQuantityUnit : string.Empty;
                case "priceunit":
                    return _sentries.FieldRight(_tableInfo.PriceUnit).CanDo(EFieldRight.Read) ? _persistedPriceUnit : string.Empty;
                case "issubscription":
                    return _sentries.FieldRight(_tableInfo.IsSubscription).CanDo(EFieldRight.Read) ? _persistedIsSubscription : (short)0;
                case "subscriptionunit":
                    return _sentries.FieldRight(_tableInfo.SubscriptionUnit).CanDo(EFieldRight.Read) ? _persistedSubscriptionUnit : string.Empty;
                case "defaultsubscriptionquantity":
                    return _sentries.FieldRight(_tableInfo.DefaultSubscriptionQuantity).CanDo(EFieldRight.Read) ? _persistedDefaultSubscriptionQuantity : 0d;
                case "itemnumber":
                    return _sentries.FieldRight(_tableInfo.ItemNumber).CanDo(EFieldRight.Read) ? _persistedItemNumber : string.Empty;
                case "url":
                    return _sentries.FieldRight(_tableInfo.Url).CanDo(EFieldRight.Read) ? _persistedUrl : string.Empty;
                case "productcategorykey":
                    return _sentries.FieldRight(_tableInfo.ProductCategoryKey).CanDo(EFieldRight.Read) ? _persistedProductCategoryKey : string.Empty;
                case "productfamilykey":
                    return _sentries.FieldRight(_tableInfo.ProductFamilyKey).CanDo(EFieldRight.Read) ? _persistedProductFamilyKey : string.Empty;
                case "producttypekey":
                    return _sentries.FieldRight(_tableInfo.ProductTypeKey).CanDo(EFieldRight.Read) ? _persistedProductTypeKey : string.Empty;
                case "vatinfo":
                    return _sentries.FieldRight(_tableInfo.VATInfo).CanDo(EFieldRight.Read) ? _persistedVATInfo : string.Empty;
                case "vat":
                    return _sentries.FieldRight(_tableInfo.VAT).CanDo(EFieldRight.Read) ? _persistedVAT : 0d;
                case "unitcost":
                    return _sentries.FieldRight(_tableInfo.UnitCost).CanDo(EFieldRight.Read) ? _persistedUnitCost : 0d;
                case "unitminimumprice":
                    return _sentries.FieldRight(_tableInfo.UnitMinimumPrice).CanDo(EFieldRight.Read) ? _persistedUnitMinimumPrice : 0d;
                case "unitlistprice":
                    return _sentries.FieldRight(_tableInfo.UnitListPrice).CanDo(EFieldRight.Read) ? _persistedUnitListPrice : 0d;
                case "extrainfo":
                    return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read) ? _persistedExtraInfo : string.Empty;
                case "inassortment":
                    return _sentries.FieldRight(_tableInfo.InAssortment).CanDo(EFieldRight.Read) ? _persistedInAssortment : (short)0;
                case "supplier":
                    return _sentries.FieldRight(_tableInfo.Supplier).CanDo(EFieldRight.Read) ? _persistedSupplier : string.Empty;
                case "suppliercode":
                    return _sentries.FieldRight(_tableInfo.SupplierCode).CanDo(EFieldRight.Read) ? _persistedSupplierCode : string.Empty;
                case "rights":
                    return _sentries.FieldRight(_tableInfo.Rights).CanDo(EFieldRight.Read) ? _persistedRights : string.Empty;
                case "rule":
                    return _sentries.FieldRight(_tableInfo.Rule).CanDo(EFieldRight.Read) ? _persistedRule : string.Empty;
                case "extrafield1":
                    return _sentries.FieldRight(_tableInfo.ExtraField1).CanDo(EFieldRight.Read) ? _persistedExtraField1 : string.Empty;
                case "extrafield2":
                    return _sentries.FieldRight(_tableInfo.ExtraField2).CanDo(EFieldRight.Read) ? _persistedExtraField2 : string.Empty;
                case "extrafield3":
                    return _sentries.FieldRight(_tableInfo.ExtraField3).CanDo(EFieldRight.Read) ? _persistedExtraField3 : string.Empty;
                case "extrafield4":
                    return _sentries.FieldRight(_tableInfo.ExtraField4).CanDo(EFieldRight.Read) ? _persistedExtraField4 : string.Empty;
                case "extrafield5":
                    return _sentries.FieldRight(_tableInfo.ExtraField5).CanDo(EFieldRight.Read) ? _persistedExtraField5 : string.Empty;
                case "registered":
                    return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                case "registeredassociateid":
                    return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                case "updated":
                    return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                case "updatedassociateid":
                    return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                case "updatedcount":
                    return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                default:
                    throw new ArgumentException("Unknown field: " + field.Name);
            }
        }

        /// <summary>
        /// Tells whether the persisted value of a field in this table may be read.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            // This uses the same ownership test as GetPersistedFieldValue, and the two must stay
            // in step. Otherwise this method could report a value as known when
            // GetPersistedFieldValue returns null for it, or the other way round.
            bool isOwnField = (object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew);
            if (!isOwnField) {
                return false;
            }

            ZenreTix.Data.SQL.FieldInfo ownField;
            switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                case "productid": ownField = _tableInfo.ProductId; break;
                case "erpproductkey": ownField = _tableInfo.ERPProductKey; break;
                case "pricelistid": ownField = _tableInfo.PriceListId; break;
                case "name": ownField = _tableInfo.Name; break;
                case "description": ownField = _tableInfo.Description; break;
                case "code": ownField = _tableInfo.Code; break;
                case "quantityunit": ownField = _tableInfo.QuantityUnit; break;
                case "priceunit": ownField = _tableInfo.PriceUnit; break;
                case "issubscription": ownField = _tableInfo.IsSubscription; break;
                case "subscriptionunit": ownField = _tableInfo.SubscriptionUnit; break;
                case "defaultsubscriptionquantity": ownField = _tableInfo.DefaultSubscriptionQuantity; break;
                case "itemnumber": ownField = _tableInfo.ItemNumber; break;
                case "url": ownField = _tableInfo.Url; break;
                case "productcategorykey": ownField = _tableInfo.ProductCategoryKey; break;
                case "productfamilykey": ownField = _tableInfo.ProductFamilyKey; break;
                case "producttypekey": ownField = _tableInfo.ProductTypeKey; break;
                case "vatinfo": ownField = _tableInfo.VATInfo; break;
                case "vat": ownField = _tableInfo.VAT; break;
                case "unitcost": ownField = _tableInfo.UnitCost; break;
                case "unitminimumprice": ownField = _tableInfo.UnitMinimumPrice; break;
                case "unitlistprice": ownField = _tableInfo.UnitListPrice; break;
                case "extrainfo": ownField = _tableInfo.ExtraInfo; break;
                case "inassortment": ownField = _tableInfo.InAssortment; break;
                case "supplier": ownField = _tableInfo.Supplier; break;
                case "suppliercode": ownField = _tableInfo.SupplierCode; break;
                case "rights": ownField = _tableInfo.Rights; break;
                case "rule": ownField = _tableInfo.Rule; break;
                case "extrafield1": ownField = _tableInfo.ExtraField1; break;
                case "extrafield2": ownField = _tableInfo.ExtraField2; break;
                case "extrafield3": ownField = _tableInfo.ExtraField3; break;
                case "extrafield4": ownField = _tableInfo.ExtraField4; break;
                case "extrafield5": ownField = _tableInfo.ExtraField5; break;
                case "registered": ownField = _tableInfo.Registered; break;
                case "registeredassociateid": ownField = _tableInfo.RegisteredAssociateId; break;
                case "updated": ownField = _tableInfo.Updated; break;
                case "updatedassociateid": ownField = _tableInfo.UpdatedAssociateId; break;
                case "updatedcount": ownField = _tableInfo.UpdatedCount; break;
                // An unknown field name returns false here, while GetPersistedFieldValue throws
                // ArgumentException for the same name.
                default:
                    return false;
            }
            return _sentries.FieldRight(ownField).CanDo(EFieldRight.Read);
        }

        /// <summary>
        /// Used internally by the ZenreTix CRM ORM layer.
        /// </summary>
        /// <remarks>
        /// This constructor is used internally and should not be used by you.
        /// </remarks>
        /// <param name="idx">Reference to a class instance of type <see cref="ProductRowIdxBase"/>.</param>
        protected internal ProductRow(ProductRowIdxBase idx)
            : base(idx)
        {
            // When no index is given, the table info comes from the shared lookup. Otherwise the
            // index's own table info is used, so that restrictions and loaded values refer to the
            // same instance.
            if (idx != null) {
                _tableInfo = idx.TableInfo;
            } else {
                _tableInfo = TablesInfo.GetProductTableInfo();
            }
        }

        /// <summary>
        /// Creates a new instance of this class. 
        /// </summary>
        public new static ProductRow CreateNew()
        {
            return (ProductRow)ClassFactory.Create(typeof(ProductRow));
        }

        /// <summary>
        /// Utility method that easily creates an <see cref="ProductRow"/> from an <see cref="SoDataReader"/>.
        /// </summary>
        public static ProductRow GetFromReader(SoDataReader reader, ProductTableInfo tableInfo)
        {
            ProductRow row = CreateNew();
            // A null primary key in the reader leaves the row as a blank new row instead of
            // loading it. This lets a row from an outer join with no matching product come back as
            // new.
            if (reader[tableInfo.ProductId] != null) {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Returns a fully initialized row given the result from a custom search.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async static Task<ProductRow> GetFromCustomSearchAsync(ProductRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToProductRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns a fully initialized row given the primary key.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public async static Task<ProductRow> GetFromIdxProductIdAsync(int productId, System.Threading.CancellationToken cancellationToken = default)
        {
            // The search is by primary key only. Whether a missing id gives back an empty row
            // depends on RowLoadAsync.
            ProductRow.IdxProductId idx = new ProductRow.IdxProductId(productId);
            return await idx.ToProductRowAsync(cancellationToken);
        }

        /// <summary>
        /// <para>
        /// Returns a reference to an instance of the  <see cref="ProductTableInfo"/> class. 
        /// </para>
        /// <para>
        /// The actual type returned is <see cref="ProductTableInfo"/>. Use the <see cref="ProductTableInfo"/> property to get its strongly typed version.
        /// </para>
        /// </summary>
        public override TableInfo TableInfo {
            get {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Returns a reference to an instance of the <see cref="ProductTableInfo"/> class. 
        /// </summary>
        public ProductTableInfo ProductTableInfo {
            get {
                return _tableInfo;
            }
        }

        /// <summary>
        /// <para>
        /// Assigns default values telling you what might need to be set before saving to the database.
        /// </para>
        /// <para>
        /// This can be setting values from lookup tables, etc. 
        /// </para>
        /// </summary>
        public async override Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// <para>
        /// Returns a string representation of the object. This method should only be used for debugging purposes.
        /// </para>
        /// <para>
        /// The string lists the non-empty text values of the DB Row being represented.
        /// </para>
        /// </summary>
        public override string ToString()
        {
            string s = "Product ";

            if (IsNew) {
                s += "[New] ";
            }

            if (IsDirty) {
                s += "[Dirty] ";
            }

            s = s + "(" + ProductId.ToString() + ") ";

            // Fields are compared with string.Empty, so a null field would be listed as "" and
            // followed by a comma. Numbers, flags and dates other than the id are left out.
            if (_currentERPProductKey != string.Empty) {
                s = s + _currentERPProductKey + ", ";
            }

            if (_currentName != string.Empty) {
                s = s + _currentName + ", ";
            }

            if (_currentDescription != string.Empty) {
                s = s + _currentDescription + ", ";
            }

            if (_currentCode != string.Empty) {
                s = s + _currentCode + ", ";
            }

            if (_currentQuantityUnit != string.Empty) {
                s = s + _currentQuantityUnit + ", ";
            }

            if (_currentPriceUnit != string.Empty) {
                s = s + _currentPriceUnit + ", ";
            }

            if (_currentSubscriptionUnit != string.Empty) {
                s = s + _currentSubscriptionUnit + ", ";
            }

            if (_currentItemNumber != string.Empty) {
                s = s + _currentItemNumber + ", ";
            }

            if (_currentUrl != string.Empty) {
                s = s + _currentUrl + ", ";
            }

            if (_currentProductCategoryKey != string.Empty) {
                s = s + _currentProductCategoryKey + ", ";
            }

            if (_currentProductFamilyKey != string.Empty) {
                s = s + _currentProductFamilyKey + ", ";
            }

            if (_currentProductTypeKey != string.Empty) {
                s = s + _currentProductTypeKey + ", ";
            }

            if (_currentVATInfo != string.Empty) {
                s = s + _currentVATInfo + ", ";
            }

            if (_currentExtraInfo != string.Empty) {
                s = s + _currentExtraInfo + ", ";
            }

            if (_currentSupplier != string.Empty) {
                s = s + _currentSupplier + ", ";
            }

            if (_currentSupplierCode != string.Empty) {
                s = s + _currentSupplierCode + ", ";
            }

            if (_currentRights != string.Empty) {
                s = s + _currentRights + ", ";
            }

            if (_currentRule != string.Empty) {
                s = s + _currentRule + ", ";
            }

            if (_currentExtraField1 != string.Empty) {
                s = s + _currentExtraField1 + ", ";
            }

            if (_currentExtraField2 != string.Empty) {
                s = s + _currentExtraField2 + ", ";
            }

            if (_currentExtraField3 != string.Empty) {
                s = s + _currentExtraField3 + ", ";
            }

            if (_currentExtraField4 != string.Empty) {
                s = s + _currentExtraField4 + ", ";
            }

            if (_currentExtraField5 != string.Empty) {
                s = s + _currentExtraField5 + ", ";
            }

            return s;
        }

        /// <summary>
        /// Returns the primary key for the specific object. Useful when creating SQL.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue {
            get {
                return S.Parameter(Convert.ToInt32(_currentProductId));
            }
        }

        /// <summary>
        /// Returns the name of primary key for this parameter. Useful when creating SQL.
        /// </summary>
        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey {
            get {
                return _tableInfo.ProductId;
            }
        }

        /// <summary>
        /// Checks to see if this row is new.
        /// </summary>
        public override bool IsNew {
            // A row counts as new exactly when the persisted id is 0, so the primary key value 0
            // can never stand for a stored row. Both OnLoad and a successful save set the
            // persisted id, and that is what flips a row from new to existing.
            get {
                return ((this._persistedProductId == 0));
            }
        }

        /// <summary>
        /// <para>
        /// Tells the ORM layer that this row is new. 
        /// </para>
        /// <para>
        /// Upon save, the database will figure out what the primary key is going to be. 
        /// </para>
        /// </summary>
        public override void SetRowAsNew()
        {
            this._persistedProductId = 0;
            // The current id becomes -1 while the persisted id is 0, so the two differ and IsDirty
            // is true even when no other field was touched. On insert, InnerFieldValuePairs sends
            // this -1 as the ProductId value, and the real key comes back through SetPrimaryKey.
            _currentProductId = -1;
        }

        /// <summary>
        /// Returns a value indicating whether the row has been changed internally.
        /// </summary>
        public override bool IsDirty {
            get {
                // Every field takes part, the primary key included. This is why a row after
                // SetRowAsNew, which holds -1 against 0, counts as dirty.
                return (((((((((((((((((((((((((((((((((((((_currentProductId != _persistedProductId) || (_currentERPProductKey != _persistedERPProductKey)) || (_currentPriceListId != _persistedPriceListId)) || (_currentName != _persistedName)) || (_currentDescription != _persistedDescription)) || (_currentCode != _persistedCode)) || (_currentQuantityUnit != _persistedQuantityUnit)) || (_currentPriceUnit != _persistedPriceUnit)) || (_currentIsSubscription != _persistedIsSubscription)) || (_currentSubscriptionUnit != _persistedSubscriptionUnit)) || (_currentDefaultSubscriptionQuantity != _persistedDefaultSubscriptionQuantity)) || (_currentItemNumber != _persistedItemNumber)) || (_currentUrl != _persistedUrl)) || (_currentProductCategoryKey != _persistedProductCategoryKey)) || (_currentProductFamilyKey != _persistedProductFamilyKey)) || (_currentProductTypeKey != _persistedProductTypeKey)) || (_currentVATInfo != _persistedVATInfo)) || (_currentVAT != _persistedVAT)) || (_currentUnitCost != _persistedUnitCost)) || (_currentUnitMinimumPrice != _persistedUnitMinimumPrice)) || (_currentUnitListPrice != _persistedUnitListPrice)) || (_currentExtraInfo != _persistedExtraInfo)) || (_currentInAssortment != _persistedInAssortment)) || (_currentSupplier != _persistedSupplier)) || (_currentSupplierCode != _persistedSupplierCode)) || (_currentRights != _persistedRights)) || (_currentRule != _persistedRule)) || (_currentExtraField1 != _persistedExtraField1)) || (_currentExtraField2 != _persistedExtraField2)) || (_currentExtraField3 != _persistedExtraField3)) || (_currentExtraField4 != _persistedExtraField4)) || (_currentExtraField5 != _persistedExtraField5)) || (_currentRegistered != _persistedRegistered)) || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)) || (_currentUpdated != _persistedUpdated)) || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)) || (_currentUpdatedCount != _persistedUpdatedCount));
            }
        }

        /// <summary>
        /// Builds a ArgumentParameterCollection - a collection of name/value pairs.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ArgumentParameterCollection result = new ArgumentParameterCollection();

                if (IsNew) {

                    // On insert every column is sent, unchanged ones included, so the new row gets
                    // this object's defaults: empty strings, zeros and DateTime.MinValue.
                    result[_tableInfo.ProductId] = S.Parameter(_currentProductId);
                    result[_tableInfo.ERPProductKey] = S.Parameter(_currentERPProductKey);
                    result[_tableInfo.PriceListId] = S.Parameter(_currentPriceListId);
                    result[_tableInfo.Name] = S.Parameter(_currentName);
                    result[_tableInfo.Description] = S.Parameter(_currentDescription);
                    result[_tableInfo.Code] = S.Parameter(_currentCode);
                    result[_tableInfo.QuantityUnit] = S.Parameter(_currentQuantityUnit);
                    result[_tableInfo.PriceUnit] = S.Parameter(_currentPriceUnit);
                    // Only the short columns pass true as a second argument to S.Parameter. The
                    // same holds for InAssortment and UpdatedCount, in both the insert branch and
                    // the update branch.
                    result[_tableInfo.IsSubscription] = S.Parameter(_currentIsSubscription, true);
                    result[_tableInfo.SubscriptionUnit] = S.Parameter(_currentSubscriptionUnit);
                    result[_tableInfo.DefaultSubscriptionQuantity] = S.Parameter(_currentDefaultSubscriptionQuantity);
                    result[_tableInfo.ItemNumber] = S.Parameter(_currentItemNumber);
                    result[_tableInfo.Url] = S.Parameter(_currentUrl);
                    result[_tableInfo.ProductCategoryKey] = S.Parameter(_currentProductCategoryKey);
                    result[_tableInfo.ProductFamilyKey] = S.Parameter(_currentProductFamilyKey);
                    result[_tableInfo.ProductTypeKey] = S.Parameter(_currentProductTypeKey);
                    result[_tableInfo.VATInfo] = S.Parameter(_currentVATInfo);
                    result[_tableInfo.VAT] = S.Parameter(_currentVAT);
                    result[_tableInfo.UnitCost] = S.Parameter(_currentUnitCost);
                    result[_tableInfo.UnitMinimumPrice] = S.Parameter(_currentUnitMinimumPrice);
                    result[_tableInfo.UnitListPrice] = S.Parameter(_currentUnitListPrice);
                    result[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
                    result[_tableInfo.InAssortment] = S.Parameter(_currentInAssortment, true);
                    result[_tableInfo.Supplier] = S.Parameter(_currentSupplier);
                    result[_tableInfo.SupplierCode] = S.Parameter(_currentSupplierCode);
                    result[_tableInfo.Rights] = S.Parameter(_currentRights);
                    result[_tableInfo.Rule] = S.Parameter(_currentRule);
                    result[_tableInfo.ExtraField1] = S.Parameter(_currentExtraField1);
                    result[_tableInfo.ExtraField2] = S.Parameter(_currentExtraField2);
                    result[_tableInfo.ExtraField3] = S.Parameter(_currentExtraField3);
                    result[_tableInfo.ExtraField4] = S.Parameter(_currentExtraField4);
                    result[_tableInfo.ExtraField5] = S.Parameter(_currentExtraField5);
                    result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

                } else {
                    // An UPDATE is keyed on the persisted id. If the current id were allowed to
                    // differ, the statement would target one row while the values described
                    // another, so the mismatch is refused before any pair is built.
                    if (_currentProductId != _persistedProductId) {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Product.ProductId) should be the same for an SQL UPDATE command!", true);
                    }

                    // On update only the columns whose current value differs from the persisted
                    // one are sent. If nothing changed, the collection is empty.
                    if (_currentERPProductKey != _persistedERPProductKey) {
                        result[_tableInfo.ERPProductKey] = S.Parameter(_currentERPProductKey);
                    }

                    if (_currentPriceListId != _persistedPriceListId) {
                        result[_tableInfo.PriceListId] = S.Parameter(_currentPriceListId);
                    }

                    if (_currentName != _persistedName) {
                        result[_tableInfo.Name] = S.Parameter(_currentName);
                    }

                    if (_currentDescription != _persistedDescription) {
                        result[_tableInfo.Description] = S.Parameter(_currentDescription);
                    }

                    if (_currentCode != _persistedCode) {
                        result[_tableInfo.Code] = S.Parameter(_currentCode);
                    }

                    if (_currentQuantityUnit != _persistedQuantityUnit) {
                        result[_tableInfo.QuantityUnit] = S.Parameter(_currentQuantityUnit);
                    }

                    if (_currentPriceUnit != _persistedPriceUnit) {
                        result[_tableInfo.PriceUnit] = S.Parameter(_currentPriceUnit);
                    }

                    if (_currentIsSubscription != _persistedIsSubscription) {
                        result[_tableInfo.IsSubscription] = S.Parameter(_currentIsSubscription, true);
                    }

                    if (_currentSubscriptionUnit != _persistedSubscriptionUnit) {
                        result[_tableInfo.SubscriptionUnit] = S.Parameter(_currentSubscriptionUnit);
                    }

                    // The double fields are compared with exact !=, so any difference in the bits,
                    // however small, counts as a change and is written.
                    if (_currentDefaultSubscriptionQuantity != _persistedDefaultSubscriptionQuantity) {
                        result[_tableInfo.DefaultSubscriptionQuantity] = S.Parameter(_currentDefaultSubscriptionQuantity);
                    }

                    if (_currentItemNumber != _persistedItemNumber) {
                        result[_tableInfo.ItemNumber] = S.Parameter(_currentItemNumber);
                    }

                    if (_currentUrl != _persistedUrl) {
                        result[_tableInfo.Url] = S.Parameter(_currentUrl);
                    }

                    if (_currentProductCategoryKey != _persistedProductCategoryKey) {
                        result[_tableInfo.ProductCategoryKey] = S.Parameter(_currentProductCategoryKey);
                    }

                    if (_currentProductFamilyKey != _persistedProductFamilyKey) {
                        result[_tableInfo.ProductFamilyKey] = S.Parameter(_currentProductFamilyKey);
                    }

                    if (_currentProductTypeKey != _persistedProductTypeKey) {
                        result[_tableInfo.ProductTypeKey] = S.Parameter(_currentProductTypeKey);
                    }

                    if (_currentVATInfo != _persistedVATInfo) {
                        result[_tableInfo.VATInfo] = S.Parameter(_currentVATInfo);
                    }

                    if (_currentVAT != _persistedVAT) {
                        result[_tableInfo.VAT] = S.Parameter(_currentVAT);
                    }

                    if (_currentUnitCost != _persistedUnitCost) {
                        result[_tableInfo.UnitCost] = S.Parameter(_currentUnitCost);
                    }

                    if (_currentUnitMinimumPrice != _persistedUnitMinimumPrice) {
                        result[_tableInfo.UnitMinimumPrice] = S.Parameter(_currentUnitMinimumPrice);
                    }

                    if (_currentUnitListPrice != _persistedUnitListPrice) {
                        result[_tableInfo.UnitListPrice] = S.Parameter(_currentUnitListPrice);
                    }

                    if (_currentExtraInfo != _persistedExtraInfo) {
                        result[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
                    }

                    if (_currentInAssortment != _persistedInAssortment) {
                        result[_tableInfo.InAssortment] = S.Parameter(_currentInAssortment, true);
                    }

                    if (_currentSupplier != _persistedSupplier) {
                        result[_tableInfo.Supplier] = S.Parameter(_currentSupplier);
                    }

                    if (_currentSupplierCode != _persistedSupplierCode) {
                        result[_tableInfo.SupplierCode] = S.Parameter(_currentSupplierCode);
                    }

                    if (_currentRights != _persistedRights) {
                        result[_tableInfo.Rights] = S.Parameter(_currentRights);
                    }

                    if (_currentRule != _persistedRule) {
                        result[_tableInfo.Rule] = S.Parameter(_currentRule);
                    }

                    if (_currentExtraField1 != _persistedExtraField1) {
                        result[_tableInfo.ExtraField1] = S.Parameter(_currentExtraField1);
                    }

                    if (_currentExtraField2 != _persistedExtraField2) {
                        result[_tableInfo.ExtraField2] = S.Parameter(_currentExtraField2);
                    }

                    if (_currentExtraField3 != _persistedExtraField3) {
                        result[_tableInfo.ExtraField3] = S.Parameter(_currentExtraField3);
                    }

                    if (_currentExtraField4 != _persistedExtraField4) {
                        result[_tableInfo.ExtraField4] = S.Parameter(_currentExtraField4);
                    }

                    if (_currentExtraField5 != _persistedExtraField5) {
                        result[_tableInfo.ExtraField5] = S.Parameter(_currentExtraField5);
                    }

                    if (_currentRegistered != _persistedRegistered) {
                        result[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) {
                        result[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }

                    if (_currentUpdated != _persistedUpdated) {
                        result[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) {
                        result[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }

                    if (_currentUpdatedCount != _persistedUpdatedCount) {
                        result[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// <para>
        /// Gets the value from the internal cache.
        /// </para>
        /// <para>
        /// <para></para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.PrimaryKey"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>True</term></item>
        /// </list></para>
        /// </para>
        /// </summary>
        public virtual int ProductId {
            get {
                return _currentProductId;
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Product ERP key
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ERPProductKey"/> field, which can contain
        /// a maximum of 120 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string ERPProductKey {
            get {
                return _currentERPProductKey;
            }
            set {
                // The setter stores nothing new when the value is equal. IsDirty is always worked
                // out by comparing against the persisted value, so setting a field back to its
                // stored value makes it clean again. The other setters follow the same pattern.
                if (_currentERPProductKey != value) {
                    _currentERPProductKey = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.Int"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Price list ID (0 = no pricelist,-1 = all pricelists,?i = pricelist)
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.PriceListId"/> field.
        /// </para>
        /// </para>
        /// </summary>
        public virtual int PriceListId {
            get {
                return _currentPriceListId;
            }
            set {
                if (_currentPriceListId != value) {
                    _currentPriceListId = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Product name
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Name"/> field, which can contain
        /// a maximum of 240 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string Name {
            get {
                return _currentName;
            }
            set {
                if (_currentName != value) {
                    _currentName = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.NVarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Description
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Description"/> field, which can contain
        /// a maximum of 2000 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string Description {
            get {
                return _currentDescription;
            }
            set {
                if (_currentDescription != value) {
                    _currentDescription = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Product code
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Code"/> field, which can contain
        /// a maximum of 80 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string Code {
            get {
                return _currentCode;
            }
            set {
                if (_currentCode != value) {
                    _currentCode = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// QuantityUnit
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.QuantityUnit"/> field, which can contain
        /// a maximum of 32 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string QuantityUnit {
            get {
                return _currentQuantityUnit;
            }
            set {
                if (_currentQuantityUnit != value) {
                    _currentQuantityUnit = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// PriceUnit
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.PriceUnit"/> field, which can contain
        /// a maximum of 32 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string PriceUnit {
            get {
                return _currentPriceUnit;
            }
            set {
                if (_currentPriceUnit != value) {
                    _currentPriceUnit = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.SmallInt"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para></para>
        /// </para>
        /// </summary>
        public virtual short IsSubscription {
            get {
                return _currentIsSubscription;
            }
            set {
                if (_currentIsSubscription != value) {
                    _currentIsSubscription = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Subscription unit code
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.SubscriptionUnit"/> field, which can contain
        /// a maximum of 254 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string SubscriptionUnit {
            get {
                return _currentSubscriptionUnit;
            }
            set {
                if (_currentSubscriptionUnit != value) {
                    _currentSubscriptionUnit = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.Double"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Default number of subscription units
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.DefaultSubscriptionQuantity"/> field.
        /// </para>
        /// </para>
        /// </summary>
        public virtual double DefaultSubscriptionQuantity {
            get {
                return _currentDefaultSubscriptionQuantity;
            }
            set {
                if (_currentDefaultSubscriptionQuantity != value) {
                    _currentDefaultSubscriptionQuantity = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Item number
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ItemNumber"/> field, which can contain
        /// a maximum of 120 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string ItemNumber {
            get {
                return _currentItemNumber;
            }
            set {
                if (_currentItemNumber != value) {
                    _currentItemNumber = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// URL
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Url"/> field, which can contain
        /// a maximum of 150 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string Url {
            get {
                return _currentUrl;
            }
            set {
                if (_currentUrl != value) {
                    _currentUrl = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Product category code
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ProductCategoryKey"/> field, which can contain
        /// a maximum of 142 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string ProductCategoryKey {
            get {
                return _currentProductCategoryKey;
            }
            set {
                if (_currentProductCategoryKey != value) {
                    _currentProductCategoryKey = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Product family code
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ProductFamilyKey"/> field, which can contain
        /// a maximum of 142 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string ProductFamilyKey {
            get {
                return _currentProductFamilyKey;
            }
            set {
                if (_currentProductFamilyKey != value) {
                    _currentProductFamilyKey = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Product type code
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ProductTypeKey"/> field, which can contain
        /// a maximum of 142 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string ProductTypeKey {
            get {
                return _currentProductTypeKey;
            }
            set {
                if (_currentProductTypeKey != value) {
                    _currentProductTypeKey = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Vat information text
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.VATInfo"/> field, which can contain
        /// a maximum of 40 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string VATInfo {
            get {
                return _currentVATInfo;
            }
            set {
                if (_currentVATInfo != value) {
                    _currentVATInfo = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.Double"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para></para>
        /// </para>
        /// </summary>
        public virtual double VAT {
            get {
                return _currentVAT;
            }
            set {
                if (_currentVAT != value) {
                    _currentVAT = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.Double"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// The cost or price the company pays no matter what currency
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.UnitCost"/> field.
        /// </para>
        /// </para>
        /// </summary>
        public virtual double UnitCost {
            get {
                return _currentUnitCost;
            }
            set {
                if (_currentUnitCost != value) {
                    _currentUnitCost = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.Double"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Below this price we cannot cell
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.UnitMinimumPrice"/> field.
        /// </para>
        /// </para>
        /// </summary>
        public virtual double UnitMinimumPrice {
            get {
                return _currentUnitMinimumPrice;
            }
            set {
                if (_currentUnitMinimumPrice != value) {
                    _currentUnitMinimumPrice = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.Double"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// The price we cannot cell below
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.UnitListPrice"/> field.
        /// </para>
        /// </para>
        /// </summary>
        public virtual double UnitListPrice {
            get {
                return _currentUnitListPrice;
            }
            set {
                if (_currentUnitListPrice != value) {
                    _currentUnitListPrice = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.NVarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// ExtraInfo Text field
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ExtraInfo"/> field, which can contain
        /// a maximum of 2000 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string ExtraInfo {
            get {
                return _currentExtraInfo;
            }
            set {
                if (_currentExtraInfo != value) {
                    _currentExtraInfo = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.SmallInt"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// In assortment
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.InAssortment"/> field.
        /// </para>
        /// </para>
        /// </summary>
        public virtual short InAssortment {
            get {
                return _currentInAssortment;
            }
            set {
                if (_currentInAssortment != value) {
                    _currentInAssortment = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Supplier
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Supplier"/> field, which can contain
        /// a maximum of 254 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string Supplier {
            get {
                return _currentSupplier;
            }
            set {
                if (_currentSupplier != value) {
                    _currentSupplier = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Supplier code
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.SupplierCode"/> field, which can contain
        /// a maximum of 254 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string SupplierCode {
            get {
                return _currentSupplierCode;
            }
            set {
                if (_currentSupplierCode != value) {
                    _currentSupplierCode = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Rights
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Rights"/> field, which can contain
        /// a maximum of 256 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string Rights {
            get {
                return _currentRights;
            }
            set {
                if (_currentRights != value) {
                    _currentRights = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// AssociateRules
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Rule"/> field, which can contain
        /// a maximum of 16 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string Rule {
            get {
                return _currentRule;
            }
            set {
                if (_currentRule != value) {
                    _currentRule = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Extra field 1
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ExtraField1"/> field, which can contain
        /// a maximum of 120 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string ExtraField1 {
            get {
                return _currentExtraField1;
            }
            set {
                if (_currentExtraField1 != value) {
                    _currentExtraField1 = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Extra field 2
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ExtraField2"/> field, which can contain
        /// a maximum of 120 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string ExtraField2 {
            get {
                return _currentExtraField2;
            }
            set {
                if (_currentExtraField2 != value) {
                    _currentExtraField2 = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Extra field 3
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ExtraField3"/> field, which can contain
        /// a maximum of 120 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string ExtraField3 {
            get {
                return _currentExtraField3;
            }
            set {
                if (_currentExtraField3 != value) {
                    _currentExtraField3 = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Extra field 4
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ExtraField4"/> field, which can contain
        /// a maximum of 120 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string ExtraField4 {
            get {
                return _currentExtraField4;
            }
            set {
                if (_currentExtraField4 != value) {
                    _currentExtraField4 = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.VarChar"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Extra field 5
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.ExtraField5"/> field, which can contain
        /// a maximum of 120 characters.
        /// </para>
        /// </para>
        /// </summary>
        public virtual string ExtraField5 {
            get {
                return _currentExtraField5;
            }
            set {
                if (_currentExtraField5 != value) {
                    _currentExtraField5 = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.DateTime"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Registered. Generated by ZenreTix
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Registered"/> field.
        /// </para>
        /// </para>
        /// </summary>
        public virtual DateTime Registered {
            get {
                return _currentRegistered;
            }
            set {
                if (_currentRegistered != value) {
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.Int"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// RegisteredAssociateId
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.RegisteredAssociateId"/> field.
        /// </para>
        /// </para>
        /// </summary>
        public virtual int RegisteredAssociateId {
            get {
                return _currentRegisteredAssociateId;
            }
            set {
                if (_currentRegisteredAssociateId != value) {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.DateTime"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Updated. Generated by ZenreTix
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.Updated"/> field.
        /// </para>
        /// </para>
        /// </summary>
        public virtual DateTime Updated {
            get {
                return _currentUpdated;
            }
            set {
                if (_currentUpdated != value) {
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.Int"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>False</term></item>
        /// </list></para>
        /// <para>
        /// Updated by
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.UpdatedAssociateId"/> field.
        /// </para>
        /// </para>
        /// </summary>
        public virtual int UpdatedAssociateId {
            get {
                return _currentUpdatedAssociateId;
            }
            set {
                if (_currentUpdatedAssociateId != value) {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// <para>
        /// Gets or sets the value from/to the internal cache.
        /// </para>
        /// <para>
        /// <para>
        /// This field has the following caracterisics:
        /// <list type="table">
        ///     <listheader>
        ///         <term>Name</term>
        ///         <description>Value</description>
        ///     </listheader>
        ///     <item>
        ///         <description>SQL Type</description>
        ///         <term>
        ///         <see cref="ZenreTix.Data.EFieldType.SmallInt"/></term></item>
        ///     <item>
        ///         <description>Is Required</description>
        ///         <term>True</term></item>
        /// </list></para>
        /// <para>
        /// UpdatedCount
        /// </para>
        /// <para>
        /// This value exists in the <see cref="Product.UpdatedCount"/> field.
        /// </para>
        /// </para>
        /// </summary>
        public virtual short UpdatedCount {
            get {
                return _currentUpdatedCount;
            }
            set {
                if (_currentUpdatedCount != value) {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// Used internally by the ZenreTix CRM ORM layer.
        /// </summary>
        protected override void Reset()
        {
            _currentProductId = _persistedProductId;
            _currentERPProductKey = _persistedERPProductKey;
            _currentPriceListId = _persistedPriceListId;
            _currentName = _persistedName;
            _currentDescription = _persistedDescription;
            _currentCode = _persistedCode;
            _currentQuantityUnit = _persistedQuantityUnit;
            _currentPriceUnit = _persistedPriceUnit;
            _currentIsSubscription = _persistedIsSubscription;
            _currentSubscriptionUnit = _persistedSubscriptionUnit;
            _currentDefaultSubscriptionQuantity = _persistedDefaultSubscriptionQuantity;
            _currentItemNumber = _persistedItemNumber;
            _currentUrl = _persistedUrl;
            _currentProductCategoryKey = _persistedProductCategoryKey;
            _currentProductFamilyKey = _persistedProductFamilyKey;
            _currentProductTypeKey = _persistedProductTypeKey;
            _currentVATInfo = _persistedVATInfo;
            _currentVAT = _persistedVAT;
            _currentUnitCost = _persistedUnitCost;
            _currentUnitMinimumPrice = _persistedUnitMinimumPrice;
            _currentUnitListPrice = _persistedUnitListPrice;
            _currentExtraInfo = _persistedExtraInfo;
            _currentInAssortment = _persistedInAssortment;
            _currentSupplier = _persistedSupplier;
            _currentSupplierCode = _persistedSupplierCode;
            _currentRights = _persistedRights;
            _currentRule = _persistedRule;
            _currentExtraField1 = _persistedExtraField1;
            _currentExtraField2 = _persistedExtraField2;
            _currentExtraField3 = _persistedExtraField3;
            _currentExtraField4 = _persistedExtraField4;
            _currentExtraField5 = _persistedExtraField5;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Used internally by the ZenreTix CRM ORM layer.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info is replaced by the one the reader was built with, which may be a
            // different instance from the one set in the constructor. Later reference-equality
            // checks in GetPersistedFieldValue and IsPersistedFieldValueKnown compare against this
            // instance.
            _tableInfo = (ProductTableInfo)tableInfo;
            // Each column is unboxed with a direct cast, so the reader must supply values of
            // exactly these CLR types. A null for a value-type column throws
            // NullReferenceException, and a different numeric type throws InvalidCastException.
            _persistedProductId = (int)reader[_tableInfo.ProductId];
            _persistedERPProductKey = (string)reader[_tableInfo.ERPProductKey];
            _persistedPriceListId = (int)reader[_tableInfo.PriceListId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedDescription = (string)reader[_tableInfo.Description];
            _persistedCode = (string)reader[_tableInfo.Code];
            _persistedQuantityUnit = (string)reader[_tableInfo.QuantityUnit];
            _persistedPriceUnit = (string)reader[_tableInfo.PriceUnit];
            _persistedIsSubscription = (short)reader[_tableInfo.IsSubscription];
            _persistedSubscriptionUnit = (string)reader[_tableInfo.SubscriptionUnit];
            _persistedDefaultSubscriptionQuantity = (double)reader[_tableInfo.DefaultSubscriptionQuantity];
            _persistedItemNumber = (string)reader[_tableInfo.ItemNumber];
            _persistedUrl = (string)reader[_tableInfo.Url];
            _persistedProductCategoryKey = (string)reader[_tableInfo.ProductCategoryKey];
            _persistedProductFamilyKey = (string)reader[_tableInfo.ProductFamilyKey];
            _persistedProductTypeKey = (string)reader[_tableInfo.ProductTypeKey];
            _persistedVATInfo = (string)reader[_tableInfo.VATInfo];
            _persistedVAT = (double)reader[_tableInfo.VAT];
            _persistedUnitCost = (double)reader[_tableInfo.UnitCost];
            _persistedUnitMinimumPrice = (double)reader[_tableInfo.UnitMinimumPrice];
            _persistedUnitListPrice = (double)reader[_tableInfo.UnitListPrice];
            _persistedExtraInfo = (string)reader[_tableInfo.ExtraInfo];
            _persistedInAssortment = (short)reader[_tableInfo.InAssortment];
            _persistedSupplier = (string)reader[_tableInfo.Supplier];
            _persistedSupplierCode = (string)reader[_tableInfo.SupplierCode];
            _persistedRights = (string)reader[_tableInfo.Rights];
            _persistedRule = (string)reader[_tableInfo.Rule];
            _persistedExtraField1 = (string)reader[_tableInfo.ExtraField1];
            _persistedExtraField2 = (string)reader[_tableInfo.ExtraField2];
            _persistedExtraField3 = (string)reader[_tableInfo.ExtraField3];
            _persistedExtraField4 = (string)reader[_tableInfo.ExtraField4];
            _persistedExtraField5 = (string)reader[_tableInfo.ExtraField5];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Reset copies the persisted values into the current ones, so a freshly loaded row is
            // not dirty. It has to run after every persisted field has been assigned.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id is set here. The row stays new, and IsNew stays true, until
            // OnSavedAsync copies this value into the persisted id.
            _currentProductId = primaryKey;
        }
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded) {
                // Persisted values are updated only after a successful insert or update. A failed
                // save, or a save of any other SqlType, leaves the row dirty with its edits
                // intact.
                if (SqlType == SqlType.IsInsert | SqlType == SqlType.IsUpdate) {
                    // After an insert this copies the key that SetPrimaryKey stored in the current
                    // id. The persisted id then becomes non-zero, so IsNew turns false and the
                    // next save runs as an update.
                    _persistedProductId = _currentProductId;
                    _persistedERPProductKey = _currentERPProductKey;
                    _persistedPriceListId = _currentPriceListId;
                    _persistedName = _currentName;
                    _persistedDescription = _currentDescription;
                    _persistedCode = _currentCode;
                    _persistedQuantityUnit = _currentQuantityUnit;
                    _persistedPriceUnit = _currentPriceUnit;
                    _persistedIsSubscription = _currentIsSubscription;
                    _persistedSubscriptionUnit = _currentSubscriptionUnit;
                    _persistedDefaultSubscriptionQuantity = _currentDefaultSubscriptionQuantity;
                    _persistedItemNumber = _currentItemNumber;
                    _persistedUrl = _currentUrl;
                    _persistedProductCategoryKey = _currentProductCategoryKey;
                    _persistedProductFamilyKey = _currentProductFamilyKey;
                    _persistedProductTypeKey = _currentProductTypeKey;
                    _persistedVATInfo = _currentVATInfo;
                    _persistedVAT = _currentVAT;
                    _persistedUnitCost = _currentUnitCost;
                    _persistedUnitMinimumPrice = _currentUnitMinimumPrice;
                    _persistedUnitListPrice = _currentUnitListPrice;
                    _persistedExtraInfo = _currentExtraInfo;
                    _persistedInAssortment = _currentInAssortment;
                    _persistedSupplier = _currentSupplier;
                    _persistedSupplierCode = _currentSupplierCode;
                    _persistedRights = _currentRights;
                    _persistedRule = _currentRule;
                    _persistedExtraField1 = _currentExtraField1;
                    _persistedExtraField2 = _currentExtraField2;
                    _persistedExtraField3 = _currentExtraField3;
                    _persistedExtraField4 = _currentExtraField4;
                    _persistedExtraField5 = _currentExtraField5;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }
        public override void Validate(RowValidator rowValidator)
        {
            // The validator gets each current field by reference, so it may rewrite values in
            // place before saving.
            rowValidator.ValidateField(ref _currentProductId, _tableInfo.ProductId);
            rowValidator.ValidateField(ref _currentERPProductKey, _tableInfo.ERPProductKey);
            rowValidator.ValidateField(ref _currentPriceListId, _tableInfo.PriceListId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentDescription, _tableInfo.Description);
            rowValidator.ValidateField(ref _currentCode, _tableInfo.Code);
            rowValidator.ValidateField(ref _currentQuantityUnit, _tableInfo.QuantityUnit);
            rowValidator.ValidateField(ref _currentPriceUnit, _tableInfo.PriceUnit);
            rowValidator.ValidateField(ref _currentIsSubscription, _tableInfo.IsSubscription);
            rowValidator.ValidateField(ref _currentSubscriptionUnit, _tableInfo.SubscriptionUnit);
            rowValidator.ValidateField(ref _currentDefaultSubscriptionQuantity, _tableInfo.DefaultSubscriptionQuantity);
            rowValidator.ValidateField(ref _currentItemNumber, _tableInfo.ItemNumber);
            rowValidator.ValidateField(ref _currentUrl, _tableInfo.Url);
            rowValidator.ValidateField(ref _currentProductCategoryKey, _tableInfo.ProductCategoryKey);
            rowValidator.ValidateField(ref _currentProductFamilyKey, _tableInfo.ProductFamilyKey);
            rowValidator.ValidateField(ref _currentProductTypeKey, _tableInfo.ProductTypeKey);
            rowValidator.ValidateField(ref _currentVATInfo, _tableInfo.VATInfo);
            rowValidator.ValidateField(ref _currentVAT, _tableInfo.VAT);
            rowValidator.ValidateField(ref _currentUnitCost, _tableInfo.UnitCost);
            rowValidator.ValidateField(ref _currentUnitMinimumPrice, _tableInfo.UnitMinimumPrice);
            rowValidator.ValidateField(ref _currentUnitListPrice, _tableInfo.UnitListPrice);
            rowValidator.ValidateField(ref _currentExtraInfo, _tableInfo.ExtraInfo);
            rowValidator.ValidateField(ref _currentInAssortment, _tableInfo.InAssortment);
            rowValidator.ValidateField(ref _currentSupplier, _tableInfo.Supplier);
            rowValidator.ValidateField(ref _currentSupplierCode, _tableInfo.SupplierCode);
            rowValidator.ValidateField(ref _currentRights, _tableInfo.Rights);
            rowValidator.ValidateField(ref _currentRule, _tableInfo.Rule);
            rowValidator.ValidateField(ref _currentExtraField1, _tableInfo.ExtraField1);
            rowValidator.ValidateField(ref _currentExtraField2, _tableInfo.ExtraField2);
            rowValidator.ValidateField(ref _currentExtraField3, _tableInfo.ExtraField3);
            rowValidator.ValidateField(ref _currentExtraField4, _tableInfo.ExtraField4);
            rowValidator.ValidateField(ref _currentExtraField5, _tableInfo.ExtraField5);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Contains utility methods for returning well 
        /// retrieving instances of the <see cref="ProductRow"/> class.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class ProductRowIdxBase : IdxBase<ProductTableInfo>
        {
            public static implicit operator ProductRow(ProductRowIdxBase pThis)
            {
                return pThis.ToProductRow();
            }

            public static implicit operator ProductRows(ProductRowIdxBase pThis)
            {
                return pThis.ToProductRows();
            }

            protected ProductRowIdxBase()
                : base(TablesInfo.GetProductTableInfo())
            {
            }

            /// <summary>
            /// <para>
            /// Returns a reference to an instance of the  <see cref="ProductTableInfo"/> class. 
            /// </para>
            /// </summary>
            [System.Obsolete("Use the inherited TableInfo property instead.")]
            public ProductTableInfo ProductTableInfo {
                get {
                    return this.TableInfo;
                }
            }

            /// <summary>
            /// Returns a fully initialized row given the <see cref="ProductRowIdxBase"/>.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductRow> ToProductRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToProductRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Returns a fully initialized row given the <see cref="ProductRowIdxBase"/>.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductRow> ToProductRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The index is passed to the factory, so the row's constructor takes its table
                // info from this index.
                ProductRow row = (ProductRow)ClassFactory.Create(typeof(ProductRow), this);
                // When the load handler is null, the loader's default behaviour applies.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Performs a search for rows fulfilling a certain criterion given in a <see cref="ProductRowIdxBase"/>.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductRows> ToProductRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToProductRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Performs a search for rows fulfilling a certain criterion given in a <see cref="ProductRowIdxBase"/>.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProductRows> ToProductRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                ProductRows rows = new ProductRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        /// <summary>
        /// Contains utility methods for returning well 
        /// retrieving instances of the <see cref="ProductRow"/> class.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ProductRowIdx : ProductRowIdxBase
        {
            /// <summary>
            /// This constructor is used by the ZenreTix CRM ORM layer and should not be used by you.
            /// </summary>
            protected ProductRowIdx()
            {
            }
        }

        /// <summary>
        /// Returns rows based on the primary key parameter(s). 
        /// </summary>
        /// <remarks>
        /// If the primary key(s) have a unique constraint, the return will
        /// contain a maximum of one row. 
        /// </remarks>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxProductId : ProductRowIdx
        {
            private int _productId;

            /// <summary>
            /// Constructs an instance of <see cref="IdxProductId"/>.
            /// </summary>
            /// <param name="productId"></param>
            public IdxProductId(int productId)
            {
                _productId = productId;
            }

            /// <summary>
            /// Updates an instance of <see cref="ProductRow"/>.
            /// </summary>
            /// <param name="baseRow">An instance of the <see cref="ProductRow"/> to be updated.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ProductRow)baseRow)._currentProductId = _productId;
            }

            protected override Restriction InnerRestriction {
                get {
                    // The restriction compares ProductId with a parameter instead of inline text.
                    // On a unique key this gives at most one row.
                    return TableInfo.ProductId.Equal(S.Parameter(_productId));
                }
            }
        }

        /// <summary>
        /// Can be used to perform custom searches -- with custom restrictions,
        /// order by and joins.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ProductRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Constructs an instance of <see cref="CustomSearch"/>.
            /// </summary>
            public CustomSearch()
            {
                // The order-by is created empty and exposed only as a getter, so callers add to it
                // rather than replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Updates an instance of <see cref="ProductRow"/>.
            /// </summary>
            /// <param name="row">An instance of the <see cref="ProductRow"/> to be updated.</param>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction {
                get {
                    // This is null until a restriction is set or combined.
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy {
                get {
                    return _orderBy;
                }
            }

            public Restriction Restriction {
                get {
                    return _restriction;
                }
                set {
                    _restriction = value;
                }
            }

            public OrderBy OrderBy {
                get {
                    return _orderBy;
                }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction given becomes the whole restriction. Later ones are joined
                // to it with And.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                // Combining is applied left to right with no grouping. For example, calling
                // RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) builds ((a Or
                // b) And c).
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
    }
}
