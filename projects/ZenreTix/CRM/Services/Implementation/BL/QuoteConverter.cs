/*
 * Maps quote data between three shapes: the plugin-side CRM info types exchanged with connector
 * plugins, the Services carrier types returned by the web service, and the database rows under
 * Rows. Each method is a static extension that builds a fresh target object and copies properties
 * one by one. A few properties are renamed on the way, such as CRMConnectionId to
 * QuoteConnectionId and PreferredCulture to PreferredEmailCulture, and short flags on rows become
 * booleans. Nested objects go through the other converters here, so a quote version row pulls in
 * its alternatives and a validated result pulls in sale, quote, version and alternatives. Most
 * methods return null for null input. Outside state is read from the currency cache and from price
 * list rows looked up by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Services;

// ReSharper disable once CheckNamespace
namespace ZenreTix.CRM.Services.Implementation.BL
{
    using Data = ZenreTix.Data; // the Data.X names of this file stand in ZenreTix.Data, not ZenreTix.CRM.Data

    /// <summary>
    /// Converters from plugin to services
    /// </summary>
    public static class QuoteConverter
    {
        /// <summary>
        /// Copies a plugin connection into a services carrier. There is no null check, so q must be
        /// non-null. The plugin's CRMConnectionId becomes QuoteConnectionId. InitializeResponse is
        /// rebuilt as a fresh Services.PluginResponse with its four fields only when the plugin set
        /// one; otherwise it stays null.
        /// </summary>
        public static Services.QuoteConnection GetServicesQuoteConnection(this CRM.QuoteConnection q)
        {
            Services.QuoteConnection retval = new ZenreTix.CRM.Services.QuoteConnection()
            {
                QuoteConnectionId = q.CRMConnectionId,
                ConnectorName = q.ConnectorName,
                DisplayName = q.DisplayName,
                DisplayDescription = q.DisplayDescription,
                ERPName = q.ERPName,
                IsAvailable = q.IsAvailable,
                ExtraData = q.ExtraData,
                AllAccess = q.AllAccess,
                UserGroupAccessIds = q.UserGroupAccessIds,
                AssociateAccessIds = q.AssociateAccessIds,
                Deleted = q.Deleted,
                ErpConnectionId = q.ErpConnectionId,
                InitializeResponse = q.InitializeResponse == null ? null : new Services.PluginResponse
                {
                    IsOk = q.InitializeResponse.IsOk,
                    ErrorCode = q.InitializeResponse.ErrorCode,
                    TechExplanation = q.InitializeResponse.TechExplanation,
                    UserExplanation = q.InitializeResponse.UserExplanation
                },
                Rank = q.Rank
            };
            return retval;
        }

        /// <summary>
        /// Reverse of GetServicesQuoteConnection. The connector name goes through the constructor
        /// rather than the initializer, and QuoteConnectionId is written back to CRMConnectionId.
        /// Like its counterpart it has no null check, so q must be non-null. InitializeResponse is
        /// not copied in this direction.
        /// </summary>
        public static CRM.QuoteConnection GetQuoteConnection(this Services.QuoteConnection q)
        {
            var retval = new CRM.QuoteConnection(q.ConnectorName)
            {
                CRMConnectionId = q.QuoteConnectionId,
                DisplayName = q.DisplayName,
                DisplayDescription = q.DisplayDescription,
                ERPName = q.ERPName,
                IsAvailable = q.IsAvailable,
                ExtraData = q.ExtraData,
                AllAccess = q.AllAccess,
                UserGroupAccessIds = q.UserGroupAccessIds,
                AssociateAccessIds = q.AssociateAccessIds,
                Deleted = q.Deleted,
                ErpConnectionId = q.ErpConnectionId,
                Rank = q.Rank
            };
            return retval;
        }

        /// <summary>
        /// Builds a services price list from a plugin PriceListInfo, or returns null when q is
        /// null. Currency and CurrencyName are taken as the plugin sent them, with no cache lookup.
        /// PriceListId is not assigned here.
        /// </summary>
        public static CRM.Services.PriceList GetServicesPriceList(this CRM.PriceListInfo q)
        {
            if (q != null)
            {
                return new CRM.Services.PriceList()
                {
                    QuoteConnectionId = q.QuoteConnectionId,
                    Currency = q.Currency,
                    CurrencyName = q.CurrencyName,
                    Description = q.Description,
                    ValidTo = q.ValidTo,
                    ValidFrom = q.ValidFrom,
                    IsActive = q.IsActive,
                    Name = q.Name,
                    ERPPriceListKey = q.ERPPriceListKey
                };
            }
            return null;
        }

        /// <summary>
        /// Builds a services price list from a stored row, or returns null for a null row. Unlike
        /// the PriceListInfo overload, this one carries PriceListId and resolves the currency
        /// through CurrencyCache. It also turns the short IsActive column into a boolean.
        /// </summary>
        public static CRM.Services.PriceList GetServicesPriceList(this Rows.PriceListRow row)
        {
            if (row != null)
            {
                // A CurrencyId of 0 or below means no currency: both Currency and CurrencyName
                // become String.Empty and the cache is not consulted. For a positive id, both
                // fields get the same value, the Name of the cached currency record, so this path
                // never yields a separate display name. Only a stored IsActive of 1 reads as
                // active; 0 and any other short value map to false.
                return new CRM.Services.PriceList()
                {
                    PriceListId = row.PriceListId,
                    QuoteConnectionId = row.QuoteConnectionId,
                    Currency = row.CurrencyId > 0 ? CurrencyCache.GetCurrent().GetCurrency(row.CurrencyId).Name : String.Empty,
                    CurrencyName = row.CurrencyId > 0 ? CurrencyCache.GetCurrent().GetCurrency(row.CurrencyId).Name : String.Empty,
                    Description = row.Description,
                    ValidTo = row.ValidTo,
                    ValidFrom = row.ValidFrom,
                    IsActive = row.IsActive == 1,
                    Name = row.Name,
                    ERPPriceListKey = row.ERPPriceListKey
                };
            }
            return null;
        }

        /// <summary>
        /// Applies a services price list onto the stored row with the same PriceListId. It returns
        /// null only when carrier is null. The row is changed in place and this method calls no
        /// save, so persisting it is left to the caller.
        /// </summary>
        public static Rows.PriceListRow GetPriceListRow(this CRM.Services.PriceList carrier)
        {
            if (carrier == null)
                return null;

            // The row is fetched by id rather than created, so the changes below land on the
            // existing record that carrier.PriceListId names.
            PriceListRow row = PriceListRow.GetFromIdxPriceListId(carrier.PriceListId);

            row.QuoteConnectionId = carrier.QuoteConnectionId;
            // The currency arrives as a name, not an id, so it is looked up in the cache by that
            // string. When no currency matches, CurrencyId is left as it was on the row, so an
            // unknown currency name keeps the previous currency.
            var currencyRecordData = CurrencyCache.GetCurrent().GetCurrency(carrier.Currency);
            if (currencyRecordData != null)
                row.CurrencyId = currencyRecordData.CurrencyId;
            row.Description = carrier.Description;
            row.ValidTo = carrier.ValidTo;
            row.ValidFrom = carrier.ValidFrom;
            // Stored as a short flag: true becomes 1 and false becomes 0. This is the inverse of
            // the IsActive == 1 test in GetServicesPriceList.
            row.IsActive = (short)(carrier.IsActive ? 1 : 0);
            row.Name = carrier.Name;
            row.ERPPriceListKey = carrier.ERPPriceListKey;

            return row;
        }

        /// <summary>
        /// Makes a new price list row via CreateNew and copies each listed column from the
        /// original, including IsERPCopy and QuoteConnectionId. PriceListId is not copied, so the
        /// copy keeps whatever CreateNew gave it. Null in gives null out.
        /// </summary>
        public static Rows.PriceListRow CopyRow(this Rows.PriceListRow originalPriceListRow)
        {
            if (originalPriceListRow == null)
                return null;

            var newPriceListRow = Rows.PriceListRow.CreateNew();
            newPriceListRow.Name = originalPriceListRow.Name;
            newPriceListRow.ValidFrom = originalPriceListRow.ValidFrom;
            newPriceListRow.ValidTo = originalPriceListRow.ValidTo;
            newPriceListRow.CurrencyId = originalPriceListRow.CurrencyId;
            newPriceListRow.Description = originalPriceListRow.Description;
            newPriceListRow.ERPPriceListKey = originalPriceListRow.ERPPriceListKey;
            newPriceListRow.IsActive = originalPriceListRow.IsActive;
            newPriceListRow.IsERPCopy = originalPriceListRow.IsERPCopy;
            newPriceListRow.QuoteConnectionId = originalPriceListRow.QuoteConnectionId;
            return newPriceListRow;
        }

        /// <summary>
        /// Makes a new product row via CreateNew. The copy sits in the same price list as the
        /// original, since PriceListId is copied. ProductId is not copied, and the ERP product key
        /// is cleared, so the copy is not linked to the original's ERP product. Null in gives null
        /// out.
        /// </summary>
        public static Rows.ProductRow CopyRow(this Rows.ProductRow originalProductRow)
        {
            if (originalProductRow == null)
                return null;

            var newProductRow = Rows.ProductRow.CreateNew();
            newProductRow.PriceListId = originalProductRow.PriceListId;
            newProductRow.ERPProductKey = null; // must not clone this 
            newProductRow.Name = originalProductRow.Name;
            newProductRow.Description = originalProductRow.Description;
            newProductRow.Code = originalProductRow.Code;
            newProductRow.QuantityUnit = originalProductRow.QuantityUnit;
            newProductRow.PriceUnit = originalProductRow.PriceUnit;
            newProductRow.ItemNumber = originalProductRow.ItemNumber;
            newProductRow.Url = originalProductRow.Url;
            newProductRow.IsSubscription = originalProductRow.IsSubscription;
            newProductRow.SubscriptionUnit = originalProductRow.SubscriptionUnit;
            newProductRow.DefaultSubscriptionQuantity = originalProductRow.DefaultSubscriptionQuantity;
            newProductRow.ProductCategoryKey = originalProductRow.ProductCategoryKey;
            newProductRow.ProductFamilyKey = originalProductRow.ProductFamilyKey;
            newProductRow.ProductTypeKey = originalProductRow.ProductTypeKey;
            newProductRow.VATInfo = originalProductRow.VATInfo;
            newProductRow.VAT = originalProductRow.VAT;
            newProductRow.UnitCost = originalProductRow.UnitCost;
            newProductRow.UnitMinimumPrice = originalProductRow.UnitMinimumPrice;
            newProductRow.UnitListPrice = originalProductRow.UnitListPrice;
            newProductRow.ExtraInfo = originalProductRow.ExtraInfo;
            newProductRow.InAssortment = originalProductRow.InAssortment;
            newProductRow.Supplier = originalProductRow.Supplier;
            newProductRow.SupplierCode = originalProductRow.SupplierCode;
            newProductRow.Rule = originalProductRow.Rule;
            newProductRow.Rights = originalProductRow.Rights;
            newProductRow.ExtraField1 = originalProductRow.ExtraField1;
            newProductRow.ExtraField2 = originalProductRow.ExtraField2;
            newProductRow.ExtraField3 = originalProductRow.ExtraField3;
            newProductRow.ExtraField4 = originalProductRow.ExtraField4;
            newProductRow.ExtraField5 = originalProductRow.ExtraField5;

            return newProductRow;
        }

        /// <summary>
        /// Unknown or future plugin field types fall back to String, so a new enum member never
        /// throws here.
        /// </summary>
        public static Data.ExtraDataFieldType ToServiceType(this ExtraDataFieldTypeInfo pluginType) => pluginType switch
        {
            ExtraDataFieldTypeInfo.String => Data.ExtraDataFieldType.String,
            ExtraDataFieldTypeInfo.Url => Data.ExtraDataFieldType.Url,
            ExtraDataFieldTypeInfo.Image => Data.ExtraDataFieldType.Image,
            _ => Data.ExtraDataFieldType.String,
        };

        /// <summary>
        /// Same fallback as ToServiceType: any unlisted services type maps to String.
        /// </summary>
        public static ExtraDataFieldTypeInfo ToPluginType(this Data.ExtraDataFieldType serviceType) => serviceType switch
        {
            Data.ExtraDataFieldType.String => ExtraDataFieldTypeInfo.String,
            Data.ExtraDataFieldType.Url => ExtraDataFieldTypeInfo.Url,
            Data.ExtraDataFieldType.Image => ExtraDataFieldTypeInfo.Image,
            _ => ExtraDataFieldTypeInfo.String,
        };

        /// <summary>
        /// Converts one plugin extra-data field, or returns null for null. Name and Value are
        /// copied as they are. Type goes through ToServiceType, so a plugin type other than String,
        /// Url or Image arrives as String.
        /// </summary>
        public static ProductExtraDataField GetServicesProductExtraDataField(this ProductExtraDataFieldInfo q)
        {
            if (q != null)
            {
                return new ProductExtraDataField()
                {
                    Name = q.Name,
                    Value = q.Value,
                    Type = ToServiceType(q.Type)
                };
            }
            return null;
        }

        /// <summary>
        /// Reverse of GetServicesProductExtraDataField. It uses ToPluginType, with the same String
        /// fallback for unlisted types. Null in gives null out.
        /// </summary>
        public static ProductExtraDataFieldInfo GetProductExtraDataField(this ProductExtraDataField q)
        {
            if (q != null)
            {
                return new ProductExtraDataFieldInfo()
                {
                    Name = q.Name,
                    Value = q.Value,
                    Type = ToPluginType(q.Type)
                };
            }
            return null;
        }

        /// <summary>
        /// Converts a plugin product to a services product, or returns null for null input.
        /// ExtraInfo stays null when the plugin sent none. Otherwise each entry goes through
        /// GetServicesProductExtraDataField, so the array keeps its length and a null entry stays
        /// null in its position. IsSubscription, SubscriptionUnit and DefaultSubscriptionQuantity
        /// are not assigned on this path.
        /// </summary>
        public static ZenreTix.CRM.Services.Product GetServicesProduct(this CRM.ProductInfo p)
        {
            if (p != null)
            {
                return new ZenreTix.CRM.Services.Product()
                {
                    Code = p.Code,
                    Description = p.Description,
                    ERPPriceListKey = p.ERPPriceListKey,
                    ERPProductKey = p.ERPProductKey,
                    UnitCost = p.UnitCost,
                    UnitListPrice = p.UnitListPrice,
                    UnitMinimumPrice = p.UnitMinimumPrice,
                    ExtraField1 = p.ExtraField1,
                    ExtraField2 = p.ExtraField2,
                    ExtraField3 = p.ExtraField3,
                    ExtraField4 = p.ExtraField4,
                    ExtraField5 = p.ExtraField5,
                    ExtraInfo = p.ExtraInfo == null ? null : p.ExtraInfo.Select(e => GetServicesProductExtraDataField(e)).ToArray(),
                    RawExtraInfo = p.RawExtraInfo,
                    InAssortment = p.InAssortment,
                    InStock = p.InStock,
                    ItemNumber = p.ItemNumber,
                    Name = p.Name,
                    ProductCategoryKey = p.ProductCategoryKey,
                    ProductFamilyKey = p.ProductFamilyKey,
                    ProductId = 0, // ProductId is unknown since the C# plugin is calling this Web Service
                    ProductTypeKey = p.ProductTypeKey,
                    Rights = p.Rights,
                    Rule = p.Rule,
                    Supplier = p.Supplier,
                    SupplierCode = p.SupplierCode,
                    QuantityUnit = p.QuantityUnit,
                    PriceUnit = p.PriceUnit,
                    Url = p.Url,
                    VAT = p.VAT,
                    VATInfo = p.VATInfo
                };
            }
            return null;
        }
        /// <summary>
        /// Converts a stored product row into a services product. The services product reports its
        /// price list by ERP key rather than by id, so the matching price list row is needed before
        /// the carrier is built.
        /// </summary>
        public static ZenreTix.CRM.Services.Product GetServicesProduct(this CRM.Rows.ProductRow row)
        {
            // The lookup is skipped when row is null. When no price list row is found,
            // priceListRow is null and ERPPriceListKey ends up null.
            var priceListRow = row == null ? null : Rows.PriceListRow.GetFromIdxPriceListId(row.PriceListId);
            // The stored ExtraInfo string is used twice: parsed into field objects by
            // QuoteLineImplementation.GetExtraInfoStatic, and kept raw in RawExtraInfo. The short
            // flags IsSubscription and InAssortment read true only for 1. ERPPriceListKey falls
            // back to the price list's id as text when the price list's own key is null or empty:
            // price list 7 with key "" gives "7", while with key "ABC" it gives "ABC".
            if (row != null)
            {
                return new ZenreTix.CRM.Services.Product()
                {
                    Code = row.Code,
                    Description = row.Description,
                    ProductId = row.ProductId,
                    ERPProductKey = row.ERPProductKey,
                    UnitCost = row.UnitCost,
                    UnitListPrice = row.UnitListPrice,
                    UnitMinimumPrice = row.UnitMinimumPrice,
                    IsSubscription = row.IsSubscription == 1,
                    SubscriptionUnit = row.SubscriptionUnit,
                    DefaultSubscriptionQuantity = row.DefaultSubscriptionQuantity,
                    ExtraField1 = row.ExtraField1,
                    ExtraField2 = row.ExtraField2,
                    ExtraField3 = row.ExtraField3,
                    ExtraField4 = row.ExtraField4,
                    ExtraField5 = row.ExtraField5,
                    ExtraInfo = QuoteLineImplementation.GetExtraInfoStatic(row.ExtraInfo),
                    RawExtraInfo = row.ExtraInfo,
                    InAssortment = row.InAssortment == 1,
                    ItemNumber = row.ItemNumber,
                    Name = row.Name,
                    ERPPriceListKey = (priceListRow == null) ? null : priceListRow.ERPPriceListKey.IsNullOrEmpty() ? priceListRow.PriceListId.ToString() : priceListRow.ERPPriceListKey,
                    ProductCategoryKey = row.ProductCategoryKey,
                    ProductFamilyKey = row.ProductFamilyKey,
                    ProductTypeKey = row.ProductTypeKey,
                    Rights = row.Rights,
                    Rule = row.Rule,
                    Supplier = row.Supplier,
                    SupplierCode = row.SupplierCode,
                    QuantityUnit = row.QuantityUnit,
                    PriceUnit = row.PriceUnit,
                    Url = row.Url,
                    VAT = row.VAT,
                    VATInfo = row.VATInfo
                };
            }
            return null;
        }

        /// <summary>
        /// Converts a services product back to a plugin ProductInfo, or returns null for null.
        /// Extra-data fields go through GetProductExtraDataField entry by entry. ProductId and the
        /// subscription fields are not assigned in this direction.
        /// </summary>
        public static CRM.ProductInfo GetProductInfo(this CRM.Services.Product p)
        {
            if (p != null)
            {
                return new CRM.ProductInfo()
                {
                    Code = p.Code,
                    Description = p.Description,
                    ERPPriceListKey = p.ERPPriceListKey,
                    ERPProductKey = p.ERPProductKey,
                    UnitCost = p.UnitCost,
                    UnitListPrice = p.UnitListPrice,
                    UnitMinimumPrice = p.UnitMinimumPrice,
                    ExtraField1 = p.ExtraField1,
                    ExtraField2 = p.ExtraField2,
                    ExtraField3 = p.ExtraField3,
                    ExtraField4 = p.ExtraField4,
                    ExtraField5 = p.ExtraField5,
                    ExtraInfo = p.ExtraInfo == null ? null : p.ExtraInfo.Select(e => GetProductExtraDataField(e)).ToArray(),
                    RawExtraInfo = p.RawExtraInfo,
                    InAssortment = p.InAssortment,
                    InStock = p.InStock,
                    ItemNumber = p.ItemNumber,
                    Name = p.Name,
                    ProductCategoryKey = p.ProductCategoryKey,
                    ProductFamilyKey = p.ProductFamilyKey,
                    ProductTypeKey = p.ProductTypeKey,
                    Rights = p.Rights,
                    Rule = p.Rule,
                    Supplier = p.Supplier,
                    SupplierCode = p.SupplierCode,
                    Thumbnail = null, // Can't think of a reason to map the thumbnail
                    QuantityUnit = p.QuantityUnit,
                    PriceUnit = p.PriceUnit,
                    Url = p.Url,
                    VAT = p.VAT,
                    VATInfo = p.VATInfo
                };
            }
            return null;
        }

        /// <summary>
        /// Converts a plugin quote-line array index by index into an array of the same length, so
        /// positions line up with the input. A null array returns null and an empty array returns
        /// an empty array. A null element becomes a null entry, because GetServicesQuoteLine is an
        /// extension call that returns null for null.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteLine[] GetServicesQuoteLines(this CRM.QuoteLineInfo[] q)
        {
            if (q == null)
                return null;

            Services.QuoteLine[] retval = new Services.QuoteLine[q.Length];

            for (int i = 0; i < q.Length; i++)
            {
                retval[i] = q[i].GetServicesQuoteLine();
            }

            return retval;
        }

        /// <summary>
        /// Copies a plugin quote line field by field, or returns null for null. Status and
        /// UserValueOverride are converted by explicit enum casts, which keep the underlying
        /// number. A plugin value with no matching member therefore passes through as that number,
        /// instead of falling back the way the extra-data field types do. ExtraInfo is converted
        /// entry by entry and stays null when absent.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteLine GetServicesQuoteLine(this CRM.QuoteLineInfo q)
        {
            if (q != null)
            {
                return new ZenreTix.CRM.Services.QuoteLine()
                {
                    Code = q.Code,
                    DeliveredQuantity = q.DeliveredQuantity,
                    Description = q.Description,
                    DiscountAmount = q.DiscountAmount,
                    DiscountPercent = q.DiscountPercent,
                    EarningAmount = q.EarningAmount,
                    EarningPercent = q.EarningPercent,
                    ERPDiscountPercent = q.ERPDiscountPercent,
                    ERPDiscountAmount = q.ERPDiscountAmount,
                    ERPProductKey = q.ERPProductKey,
                    ERPQuoteLineKey = q.ERPQuoteLineKey,
                    ExtraField1 = q.ExtraField1,
                    ExtraField2 = q.ExtraField2,
                    ExtraField3 = q.ExtraField3,
                    ExtraField4 = q.ExtraField4,
                    ExtraField5 = q.ExtraField5,
                    ExtraInfo = q.ExtraInfo == null ? null : q.ExtraInfo.Select(e => GetServicesProductExtraDataField(e)).ToArray(),
                    RawExtraInfo = q.RawExtraInfo,
                    ItemNumber = q.ItemNumber,
                    IsSubscription = q.IsSubscription,
                    Name = q.Name,
                    ProductCategoryKey = q.ProductCategoryKey,
                    ProductFamilyKey = q.ProductFamilyKey,
                    ProductTypeKey = q.ProductTypeKey,
                    Quantity = q.Quantity,
                    QuoteAlternativeId = q.QuoteAlternativeId,
                    QuoteLineId = q.QuoteLineId,
                    Rank = q.Rank,
                    Reason = q.Reason,
                    Rights = q.Rights,
                    Rule = q.Rule,
                    Status = (ZenreTix.Data.QuoteStatus)q.Status,
                    SubTotal = q.SubTotal,
                    SubscriptionUnit = q.SubscriptionUnit,
                    SubscriptionQuantity = q.SubscriptionQuantity,
                    SubscriptionStart = q.SubscriptionStart,
                    Supplier = q.Supplier,
                    SupplierCode = q.SupplierCode,
                    Thumbnail = q.Thumbnail,
                    TotalPrice = q.TotalPrice,
                    QuantityUnit = q.QuantityUnit,
                    PriceUnit = q.PriceUnit,
                    UnitCost = q.UnitCost,
                    UnitListPrice = q.UnitListPrice,
                    UnitMinimumPrice = q.UnitMinimumPrice,
                    Url = q.Url,
                    UserValueOverride = (ZenreTix.Data.ValueOverride)q.UserValueOverride,
                    VAT = q.VAT,
                    VATInfo = q.VATInfo
                };
            }
            return null;
        }

        /// <summary>
        /// Reverse of GetServicesQuoteLine, carrying the same set of fields back. Status and
        /// UserValueOverride are cast to the plugin enums by number, and ExtraInfo entries go
        /// through GetProductExtraDataField. Null in gives null out.
        /// </summary>
        public static ZenreTix.CRM.QuoteLineInfo GetQuoteLineInfo(this ZenreTix.CRM.Services.QuoteLine q)
        {
            if (q != null)
            {
                return new CRM.QuoteLineInfo()
                {
                    Code = q.Code,
                    DeliveredQuantity = q.DeliveredQuantity,
                    Description = q.Description,
                    DiscountAmount = q.DiscountAmount,
                    DiscountPercent = q.DiscountPercent,
                    EarningAmount = q.EarningAmount,
                    EarningPercent = q.EarningPercent,
                    ERPDiscountPercent = q.ERPDiscountPercent,
                    ERPDiscountAmount = q.ERPDiscountAmount,
                    ERPProductKey = q.ERPProductKey,
                    ERPQuoteLineKey = q.ERPQuoteLineKey,
                    ExtraField1 = q.ExtraField1,
                    ExtraField2 = q.ExtraField2,
                    ExtraField3 = q.ExtraField3,
                    ExtraField4 = q.ExtraField4,
                    ExtraField5 = q.ExtraField5,
                    ExtraInfo = q.ExtraInfo == null ? null : q.ExtraInfo.Select(e => GetProductExtraDataField(e)).ToArray(),
                    RawExtraInfo = q.RawExtraInfo,
                    ItemNumber = q.ItemNumber,
                    IsSubscription = q.IsSubscription,
                    Name = q.Name,
                    ProductCategoryKey = q.ProductCategoryKey,
                    ProductFamilyKey = q.ProductFamilyKey,
                    ProductTypeKey = q.ProductTypeKey,
                    Quantity = q.Quantity,
                    QuoteAlternativeId = q.QuoteAlternativeId,
                    QuoteLineId = q.QuoteLineId,
                    Rank = q.Rank,
                    Reason = q.Reason,
                    Rights = q.Rights,
                    Rule = q.Rule,
                    Status = (ZenreTix.CRM.QuoteStatusInfo)q.Status,
                    SubscriptionQuantity = q.SubscriptionQuantity,
                    SubscriptionStart = q.SubscriptionStart,
                    SubscriptionUnit = q.SubscriptionUnit,
                    SubTotal = q.SubTotal,
                    Supplier = q.Supplier,
                    SupplierCode = q.SupplierCode,
                    Thumbnail = q.Thumbnail,
                    TotalPrice = q.TotalPrice,
                    QuantityUnit = q.QuantityUnit,
                    PriceUnit = q.PriceUnit,
                    UnitCost = q.UnitCost,
                    UnitListPrice = q.UnitListPrice,
                    UnitMinimumPrice = q.UnitMinimumPrice,
                    Url = q.Url,
                    UserValueOverride = (ZenreTix.CRM.ValueOverrideInfo)q.UserValueOverride,
                    VAT = q.VAT,
                    VATInfo = q.VATInfo
                };
            }
            return null;
        }
        /// <summary>
        /// Converts a plugin alternative to a services alternative, or returns null for null.
        /// Status and UserValueOverride are cast by number into the Data enums. Quote lines are not
        /// part of this mapping.
        /// </summary>
        public static QuoteAlternative GetServicesQuoteAlternative(this CRM.QuoteAlternativeInfo q)
        {
            if (q != null)
            {
                return new ZenreTix.CRM.Services.QuoteAlternative()
                {
                    Description = q.Description,
                    DiscountAmount = q.DiscountAmount,
                    DiscountPercent = q.DiscountPercent,
                    EarningAmount = q.EarningAmount,
                    EarningPercent = q.EarningPercent,
                    ERPDiscountPercent = q.ERPDiscountPercent,
                    ERPDiscountAmount = q.ERPDiscountAmount,
                    ERPQuoteAlternativeKey = q.ERPQuoteAlternativeKey,
                    ExtraField1 = q.ExtraField1,
                    ExtraField2 = q.ExtraField2,
                    ExtraField3 = q.ExtraField3,
                    ExtraField4 = q.ExtraField4,
                    ExtraField5 = q.ExtraField5,
                    Name = q.Name,
                    QuoteAlternativeId = q.QuoteAlternativeId,
                    QuoteVersionId = q.QuoteVersionId,
                    Reason = q.Reason,
                    Status = (Data.QuoteStatus)q.Status,
                    SubTotal = q.SubTotal,
                    TotalPrice = q.TotalPrice,
                    UserValueOverride = (Data.ValueOverride)q.UserValueOverride,
                    VAT = q.VAT,
                    VATInfo = q.VATInfo
                };
            }
            return null;
        }
        /// <summary>
        /// Reverse of GetServicesQuoteAlternative, with the same fields. The enums are cast back to
        /// QuoteStatusInfo and ValueOverrideInfo by number. Null in gives null out.
        /// </summary>
        public static CRM.QuoteAlternativeInfo GetQuoteAlternative(this QuoteAlternative q)
        {
            if (q != null)
            {
                return new ZenreTix.CRM.QuoteAlternativeInfo()
                {
                    Description = q.Description,
                    DiscountAmount = q.DiscountAmount,
                    DiscountPercent = q.DiscountPercent,
                    EarningAmount = q.EarningAmount,
                    EarningPercent = q.EarningPercent,
                    ERPDiscountPercent = q.ERPDiscountPercent,
                    ERPDiscountAmount = q.ERPDiscountAmount,
                    ERPQuoteAlternativeKey = q.ERPQuoteAlternativeKey,
                    ExtraField1 = q.ExtraField1,
                    ExtraField2 = q.ExtraField2,
                    ExtraField3 = q.ExtraField3,
                    ExtraField4 = q.ExtraField4,
                    ExtraField5 = q.ExtraField5,
                    Name = q.Name,
                    QuoteAlternativeId = q.QuoteAlternativeId,
                    QuoteVersionId = q.QuoteVersionId,
                    Reason = q.Reason,
                    Status = (ZenreTix.CRM.QuoteStatusInfo)q.Status,
                    SubTotal = q.SubTotal,
                    TotalPrice = q.TotalPrice,
                    UserValueOverride = (ZenreTix.CRM.ValueOverrideInfo)q.UserValueOverride,
                    VAT = q.VAT,
                    VATInfo = q.VATInfo
                };
            }
            return null;
        }
        /// <summary>
        /// Wraps the recalculation result for one alternative. The changed alternative goes through
        /// GetServicesQuoteAlternative, so a null one stays null. The Added, Changed and Deleted id
        /// lists become ChangedDataItem arrays, each item tagged with table name "quoteline". For
        /// example, Added {12, 15} becomes two added records for quoteline 12 and 15. The three
        /// lists are enumerated without null checks, so they must be non-null, even if empty.
        /// </summary>
        public static QuoteAlternativeRecalculated GetServicesQuoteAlternativeRecalculated(this CRM.QuoteAlternativeRecalculatedInfo q)
        {
            if (q != null)
            {
                return new QuoteAlternativeRecalculated()
                {
                    ChangedQuoteAlternative = q.ChangedQuoteAlternative.GetServicesQuoteAlternative(),
                    QuoteLinesHasChanged = q.QuoteLinesHasChanged,
                    Changes = new ChangedData()
                    {
                        AddedRecords = q.Added.Select(a => new ChangedDataItem() { Tablename = "quoteline", RecordId = a }).ToArray(),
                        UpdatedRecords = q.Changed.Select(a => new ChangedDataItem() { Tablename = "quoteline", RecordId = a }).ToArray(),
                        DeletedRecords = q.Deleted.Select(a => new ChangedDataItem() { Tablename = "quoteline", RecordId = a }).ToArray()
                    }
                };
            }
            return null;
        }
        /// <summary>
        /// Builds the version-level recalculation result from the obsolete plugin type. Sale, quote
        /// and version each go through their own converter and stay null when absent. A present
        /// sale always becomes an empty Sale, because GetServicesSale copies no fields. The
        /// alternatives array is mapped element by element through
        /// GetServicesQuoteAlternativeRecalculated and stays null when absent.
        /// </summary>
        [Obsolete("QuoteVersionRecalculatedInfo is obsolete.")]
        public static QuoteVersionRecalculated GetServicesQuoteVersionRecalculated(this CRM.QuoteVersionRecalculatedInfo q)
        {
            if (q != null)
            {
                return new QuoteVersionRecalculated()
                {
                    ChangedSale = q.ChangedSale.GetServicesSale(),
                    ChangedQuote = q.ChangedQuote.GetServicesQuote(),
                    ChangedQuoteVersion = q.ChangedQuoteVersion.GetServicesQuoteVersion(),
                    ChangedQuoteAlternatives = q.ChangedQuoteAlternatives == null ? null : q.ChangedQuoteAlternatives.Select(e => GetServicesQuoteAlternativeRecalculated(e)).ToArray()
                };
            }
            return null;
        }

        /// <summary>
        /// Has the same shape as the version-recalculated result, plus the validation outcome.
        /// IsOk, ErrorCode and the technical and user explanations are copied straight across. Null
        /// in gives null out.
        /// </summary>
        public static QuoteVersionValidated GetServicesQuoteVersionValidated(this CRM.QuoteVersionValidatedInfo q)
        {
            if (q != null)
            {
                return new QuoteVersionValidated()
                {
                    TechExplanation = q.TechExplanation,
                    UserExplanation = q.UserExplanation,
                    IsOk = q.IsOk,
                    ErrorCode = q.ErrorCode,
                    ChangedSale = q.ChangedSale.GetServicesSale(),
                    ChangedQuote = q.ChangedQuote.GetServicesQuote(),
                    ChangedQuoteVersion = q.ChangedQuoteVersion.GetServicesQuoteVersion(),
                    ChangedQuoteAlternatives = q.ChangedQuoteAlternatives == null ? null : q.ChangedQuoteAlternatives.Select(e => GetServicesQuoteAlternativeRecalculated(e)).ToArray()
                };
            }
            return null;
        }

        /// <summary>
        /// Converts a plugin quote version to a services version, or returns null for null. State
        /// and ArchivedState are both cast by number to Data.QuoteVersionState, and Status to
        /// Data.QuoteStatus. Updated is copied, while Registered and the associate ids are not
        /// assigned on this path.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteVersion GetServicesQuoteVersion(this CRM.QuoteVersionInfo q)
        {
            if (q != null)
            {
                return new ZenreTix.CRM.Services.QuoteVersion()
                {
                    DeliveryCountryId = q.DeliveryCountryId,
                    Description = q.Description,
                    ERPDeliveryTermsKey = q.ERPDeliveryTermsKey,
                    ERPDeliveryTypeKey = q.ERPDeliveryTypeKey,
                    ERPPaymentTermsKey = q.ERPPaymentTermsKey,
                    ERPPaymentTypeKey = q.ERPPaymentTypeKey,
                    ERPQuoteVersionKey = q.ERPQuoteVersionKey,
                    ExpirationDate = q.ExpirationDate,
                    ExtraField1 = q.ExtraField1,
                    ExtraField2 = q.ExtraField2,
                    ExtraField3 = q.ExtraField3,
                    ExtraField4 = q.ExtraField4,
                    ExtraField5 = q.ExtraField5,
                    LastRecalculated = q.LastRecalculated,
                    FollowupId = q.FollowupId,
                    HasOwnDeliveryAddress = q.HasOwnDeliveryAddress,
                    HasOwnInvoiceAddress = q.HasOwnInvoiceAddress,
                    InvoiceCountryId = q.InvoiceCountryId,
                    LikelyQuoteAlternativeId = q.LikelyQuoteAlternativeId,
                    Number = q.Number,
                    QuoteId = q.QuoteId,
                    QuoteVersionId = q.QuoteVersionId,
                    Rank = q.Rank,
                    SentDate = q.SentDate,
                    State = (Data.QuoteVersionState)q.State,
                    ArchivedState = (Data.QuoteVersionState)q.ArchivedState,
                    ApprovedBy = q.ApprovedBy,
                    ApprovedRegisteredBy = q.ApprovedRegisteredBy,
                    ApprovedRegisteredDate = q.ApprovedRegisteredDate,
                    ApprovedText = q.ApprovedText,
                    Status = (Data.QuoteStatus)q.Status,
                    Reason = q.Reason,
                    Updated = q.Updated
                };
            }
            return null;
        }
        /// <summary>
        /// Reverse mapping of the quote version. State and ArchivedState are cast by number to the
        /// global QuoteVersionStateInfo enum, and Status to QuoteStatusInfo. Updated is not carried
        /// back. Null in gives null out.
        /// </summary>
        public static ZenreTix.CRM.QuoteVersionInfo GetQuoteVersion(this ZenreTix.CRM.Services.QuoteVersion q)
        {
            if (q != null)
            {
                return new CRM.QuoteVersionInfo()
                {
                    DeliveryCountryId = q.DeliveryCountryId,
                    Description = q.Description,
                    ERPDeliveryTermsKey = q.ERPDeliveryTermsKey,
                    ERPDeliveryTypeKey = q.ERPDeliveryTypeKey,
                    ERPPaymentTermsKey = q.ERPPaymentTermsKey,
                    ERPPaymentTypeKey = q.ERPPaymentTypeKey,
                    ERPQuoteVersionKey = q.ERPQuoteVersionKey,
                    ExpirationDate = q.ExpirationDate,
                    ExtraField1 = q.ExtraField1,
                    ExtraField2 = q.ExtraField2,
                    ExtraField3 = q.ExtraField3,
                    ExtraField4 = q.ExtraField4,
                    ExtraField5 = q.ExtraField5,
                    LastRecalculated = q.LastRecalculated,
                    FollowupId = q.FollowupId,
                    HasOwnDeliveryAddress = q.HasOwnDeliveryAddress,
                    HasOwnInvoiceAddress = q.HasOwnInvoiceAddress,
                    InvoiceCountryId = q.InvoiceCountryId,
                    LikelyQuoteAlternativeId = q.LikelyQuoteAlternativeId,
                    Number = q.Number,
                    QuoteId = q.QuoteId,
                    QuoteVersionId = q.QuoteVersionId,
                    Rank = q.Rank,
                    SentDate = q.SentDate,
                    State = (global::QuoteVersionStateInfo)q.State,
                    ArchivedState = (global::QuoteVersionStateInfo)q.ArchivedState,
                    ApprovedBy = q.ApprovedBy,
                    ApprovedRegisteredBy = q.ApprovedRegisteredBy,
                    ApprovedRegisteredDate = q.ApprovedRegisteredDate,
                    ApprovedText = q.ApprovedText,
                    Status = (ZenreTix.CRM.QuoteStatusInfo)q.Status,
                    Reason = q.Reason,
                };
            }
            return null;
        }
        /// <summary>
        /// Converts a plugin quote to a services quote, or returns null for null. PreferredCulture
        /// is renamed to PreferredEmailCulture; the other ten fields keep their names.
        /// </summary>
        public static ZenreTix.CRM.Services.Quote GetServicesQuote(this ZenreTix.CRM.QuoteInfo q)
        {
            if (q != null)
            {
                return new ZenreTix.CRM.Services.Quote()
                {
                    AcceptedQuoteAlternativeId = q.AcceptedQuoteAlternativeId,
                    ActiveQuoteVersionId = q.ActiveQuoteVersionId,
                    ERPOrderKey = q.ERPOrderKey,
                    ERPQuoteKey = q.ERPQuoteKey,
                    QuoteConnectionId = q.QuoteConnectionId,
                    QuoteId = q.QuoteId,
                    SaleId = q.SaleId,
                    DocumentId = q.DocumentId,
                    OrderComment = q.OrderComment,
                    PoNumber = q.PoNumber,
                    PreferredEmailCulture = q.PreferredCulture
                };
            }
            return null;
        }
        /// <summary>
        /// Uses the same field mapping as GetServicesQuote, but fills a QuoteEntity. QuoteVersions
        /// is left unset here, unlike the QuoteData overload below, which fills it.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteEntity GetServicesQuoteEntity(this ZenreTix.CRM.QuoteInfo q)
        {
            if (q != null)
            {
                return new ZenreTix.CRM.Services.QuoteEntity()
                {
                    AcceptedQuoteAlternativeId = q.AcceptedQuoteAlternativeId,
                    ActiveQuoteVersionId = q.ActiveQuoteVersionId,
                    ERPOrderKey = q.ERPOrderKey,
                    ERPQuoteKey = q.ERPQuoteKey,
                    QuoteConnectionId = q.QuoteConnectionId,
                    QuoteId = q.QuoteId,
                    SaleId = q.SaleId,
                    DocumentId = q.DocumentId,
                    OrderComment = q.OrderComment,
                    PoNumber = q.PoNumber,
                    PreferredEmailCulture = q.PreferredCulture
                };
            }
            return null;
        }
        /// <summary>
        /// Does not return anything atm
        /// </summary>
        public static ZenreTix.CRM.Services.Sale GetServicesSale(this ZenreTix.CRM.ISaleInfo q)
        {
            // Returns a new Sale with no properties set for any non-null input, and null for null.
            // The result therefore only signals whether a sale was given.
            if (q != null)
            {
                return new ZenreTix.CRM.Services.Sale()
                {
                };
            }
            return null;
        }
        /// <summary>
        /// Converts a services quote back to a plugin QuoteInfo, renaming PreferredEmailCulture to
        /// PreferredCulture. Null in gives null out.
        /// </summary>
        public static CRM.QuoteInfo GetQuote(this Services.Quote q)
        {
            if (q != null)
            {
                return new CRM.QuoteInfo()
                {
                    AcceptedQuoteAlternativeId = q.AcceptedQuoteAlternativeId,
                    ActiveQuoteVersionId = q.ActiveQuoteVersionId,
                    ERPOrderKey = q.ERPOrderKey,
                    ERPQuoteKey = q.ERPQuoteKey,
                    QuoteConnectionId = q.QuoteConnectionId,
                    QuoteId = q.QuoteId,
                    SaleId = q.SaleId,
                    DocumentId = q.DocumentId,
                    OrderComment = q.OrderComment,
                    PoNumber = q.PoNumber,
                    PreferredCulture = q.PreferredEmailCulture
                };
            }
            return null;
        }
        /// <summary>
        /// Same mapping as the Quote overload, but takes a QuoteEntity. Any QuoteVersions it holds
        /// are not mapped back.
        /// </summary>
        public static CRM.QuoteInfo GetQuote(this Services.QuoteEntity q)
        {
            if (q != null)
            {
                return new CRM.QuoteInfo()
                {
                    AcceptedQuoteAlternativeId = q.AcceptedQuoteAlternativeId,
                    ActiveQuoteVersionId = q.ActiveQuoteVersionId,
                    ERPOrderKey = q.ERPOrderKey,
                    ERPQuoteKey = q.ERPQuoteKey,
                    QuoteConnectionId = q.QuoteConnectionId,
                    QuoteId = q.QuoteId,
                    SaleId = q.SaleId,
                    DocumentId = q.DocumentId,
                    OrderComment = q.OrderComment,
                    PoNumber = q.PoNumber,
                    PreferredCulture = q.PreferredEmailCulture
                };
            }
            return null;
        }

        /// <summary>
        /// Builds a full quote entity from loaded quote data. The scalar fields come from
        /// q.QuoteRow, which is not null-checked, so it must be present whenever q is.
        /// QuoteVersions is converted from the version-to-alternatives dictionary through
        /// GetServicesQuoteVersions and stays null when absent.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteEntity GetServicesQuoteEntity(this QuoteData q)
        {
            if (q != null)
            {
                return new ZenreTix.CRM.Services.QuoteEntity()
                {
                    AcceptedQuoteAlternativeId = q.QuoteRow.AcceptedQuoteAlternativeId,
                    ActiveQuoteVersionId = q.QuoteRow.ActiveQuoteVersionId,
                    ERPOrderKey = q.QuoteRow.ERPOrderKey,
                    ERPQuoteKey = q.QuoteRow.ERPQuoteKey,
                    QuoteId = q.QuoteRow.QuoteId,
                    QuoteConnectionId = q.QuoteRow.QuoteConnectionId,
                    QuoteVersions = q.QuoteVersions == null ? null : q.QuoteVersions.GetServicesQuoteVersions(),
                    SaleId = q.QuoteRow.SaleId,
                    DocumentId = q.QuoteRow.DocumentId,
                    PreferredEmailCulture = q.QuoteRow.PreferredEmailCulture,
                    OrderComment = q.QuoteRow.OrderComment,
                    PoNumber = q.QuoteRow.PoNumber,
                };
            }
            return null;
        }
        /// <summary>
        /// Turns each version-row key into a services version and attaches its alternatives,
        /// converted row by row. Output order follows the dictionary's key enumeration, not Rank or
        /// Number. A null dictionary gives null and an empty one gives an empty array. Each value
        /// list is enumerated directly, so it must not be null.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteVersion[] GetServicesQuoteVersions(this Dictionary<QuoteVersionRow, List<QuoteAlternativeRow>> q)
        {
            if (q == null)
                return null;

            List<ZenreTix.CRM.Services.QuoteVersion> services = new List<ZenreTix.CRM.Services.QuoteVersion>();

            foreach (QuoteVersionRow quoteVersionRow in q.Keys)
            {
                ZenreTix.CRM.Services.QuoteVersion quoteVersion = quoteVersionRow.GetServicesQuoteVersion();
                // Indexes by the same key object being enumerated, so the attached alternatives
                // are the ones stored under that version row.
                quoteVersion.QuoteAlternatives = q[quoteVersionRow].Select(quoteAlternativeRow => quoteAlternativeRow.GetServicesQuoteAlternative()).ToArray();
                services.Add(quoteVersion);
            }

            return services.ToArray();
        }

        /// <summary>
        /// Converts a stored version row to a services version, or returns null for null.
        /// HasOwnDeliveryAddress and HasOwnInvoiceAddress read true for any non-zero value, unlike
        /// the == 1 tests used elsewhere in this class. State, Status and ArchivedState are
        /// assigned without casts. This path also carries Registered, RegisteredAssociateId and
        /// UpdatedAssociateId, which the QuoteVersionInfo overload does not.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteVersion GetServicesQuoteVersion(this QuoteVersionRow q)
        {
            if (q != null)
            {
                return new ZenreTix.CRM.Services.QuoteVersion()
                {
                    DeliveryCountryId = q.DeliveryCountryId,
                    Description = q.Description,
                    ERPDeliveryTermsKey = q.ERPDeliveryTermsKey,
                    ERPDeliveryTypeKey = q.ERPDeliveryTypeKey,
                    ERPPaymentTermsKey = q.ERPPaymentTermsKey,
                    ERPPaymentTypeKey = q.ERPPaymentTypeKey,
                    ERPQuoteVersionKey = q.ERPQuoteVersionKey,
                    ExpirationDate = q.ExpirationDate,
                    ExtraField1 = q.ExtraField1,
                    ExtraField2 = q.ExtraField2,
                    ExtraField3 = q.ExtraField3,
                    ExtraField4 = q.ExtraField4,
                    ExtraField5 = q.ExtraField5,
                    FollowupId = q.FollowupId,
                    HasOwnDeliveryAddress = q.HasOwnDeliveryAddress != 0,
                    HasOwnInvoiceAddress = q.HasOwnInvoiceAddress != 0,
                    InvoiceCountryId = q.InvoiceCountryId,
                    LikelyQuoteAlternativeId = q.LikelyQuoteAlternativeId,
                    Number = q.Number,
                    QuoteId = q.QuoteId,
                    QuoteVersionId = q.QuoteVersionId,
                    Rank = q.Rank,
                    SentDate = q.SentDate,
                    State = q.State,
                    Status = q.Status,
                    Reason = q.Reason,
                    ApprovedBy = q.ApprovedBy,
                    ApprovedRegisteredBy = q.ApprovedRegisteredBy,
                    ApprovedRegisteredDate = q.ApprovedRegisteredDate,
                    ApprovedText = q.ApprovedText,
                    Updated = q.Updated,
                    UpdatedAssociateId = q.UpdatedAssociateId,
                    Registered = q.Registered,
                    RegisteredAssociateId = q.RegisteredAssociateId,
                    LastRecalculated = q.LastRecalculated,
                    ArchivedState = q.ArchivedState
                };
            }
            return null;
        }

        /// <summary>
        /// Copies a stored alternative row into a services alternative. There is no null check, so
        /// q must be non-null. SubTotal is not assigned on this path.
        /// </summary>
        public static ZenreTix.CRM.Services.QuoteAlternative GetServicesQuoteAlternative(this QuoteAlternativeRow q)
        {
            // Every property read sits between BeginIgnoreSentryCheck and EndIgnoreSentryCheck, so
            // the reads happen with the row's sentry check suspended. The two calls must stay
            // paired, and any field added to this copy belongs between them.
            q.BeginIgnoreSentryCheck();
            var quoteAlternative = new ZenreTix.CRM.Services.QuoteAlternative();
            quoteAlternative.QuoteAlternativeId = q.QuoteAlternativeId;
            quoteAlternative.Description = q.Description;
            quoteAlternative.DiscountAmount = q.DiscountAmount;
            quoteAlternative.DiscountPercent = q.DiscountPercent;
            quoteAlternative.ERPDiscountPercent = q.ERPDiscountPercent;
            quoteAlternative.ERPDiscountAmount = q.ERPDiscountAmount;
            quoteAlternative.EarningAmount = q.EarningAmount;
            quoteAlternative.EarningPercent = q.EarningPercent;
            quoteAlternative.ERPQuoteAlternativeKey = q.ERPQuoteAlternativeKey;
            quoteAlternative.Name = q.Name;
            quoteAlternative.QuoteVersionId = q.QuoteVersionId;
            quoteAlternative.TotalPrice = q.TotalPrice;
            quoteAlternative.VAT = q.VAT;
            quoteAlternative.VATInfo = q.VATInfo;
            quoteAlternative.Reason = q.Reason;
            quoteAlternative.Status = q.Status;
            quoteAlternative.UserValueOverride = q.UserValueOverride;

            quoteAlternative.ExtraField1 = q.ExtraField1;
            quoteAlternative.ExtraField2 = q.ExtraField2;
            quoteAlternative.ExtraField3 = q.ExtraField3;
            quoteAlternative.ExtraField4 = q.ExtraField4;
            quoteAlternative.ExtraField5 = q.ExtraField5;
            // Ends the suspension started above before the carrier is returned; q is not read
            // after this point.
            q.EndIgnoreSentryCheck();

            return quoteAlternative;
        }
    }
}
