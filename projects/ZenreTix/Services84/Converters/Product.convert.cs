/*
 * Converts product records between the ZenreTix.CRM.Services types and the Services84 types, with
 * one method per direction for a single product and one per direction for an array. The
 * single-object methods copy each property by name in an object initializer. Only ExtraInfo goes
 * through a nested converter overload; RawExtraInfo and every other member are assigned as they
 * are. Both directions end with a CustomConverters call on the pair viewed as Carrier, and the
 * array methods reuse the single-object ones element by element.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services84.Converters
{
    public static class ProductConverter
    {
        public static Product ToServices84(this ZenreTix.CRM.Services.Product source)
        {
            // Null in gives null out, so callers converting an optional product need no check of
            // their own.
            if (source == null) return null;

            var result = new Product()
            {
                ProductId = source.ProductId,
                ERPProductKey = source.ERPProductKey,
                ERPPriceListKey = source.ERPPriceListKey,
                Name = source.Name,
                Description = source.Description,
                Code = source.Code,
                PriceUnit = source.PriceUnit,
                QuantityUnit = source.QuantityUnit,
                IsSubscription = source.IsSubscription,
                SubscriptionUnit = source.SubscriptionUnit,
                DefaultSubscriptionQuantity = source.DefaultSubscriptionQuantity,
                ItemNumber = source.ItemNumber,
                Url = source.Url,
                ProductCategoryKey = source.ProductCategoryKey,
                ProductFamilyKey = source.ProductFamilyKey,
                ProductTypeKey = source.ProductTypeKey,
                VAT = source.VAT,
                VATInfo = source.VATInfo,
                UnitCost = source.UnitCost,
                UnitMinimumPrice = source.UnitMinimumPrice,
                UnitListPrice = source.UnitListPrice,
                InAssortment = source.InAssortment,
                Supplier = source.Supplier,
                SupplierCode = source.SupplierCode,
                Rights = source.Rights,
                Rule = source.Rule,
                ExtraInfo = source.ExtraInfo.ToServices84(),
                RawExtraInfo = source.RawExtraInfo,
                ExtraField1 = source.ExtraField1,
                ExtraField2 = source.ExtraField2,
                ExtraField3 = source.ExtraField3,
                ExtraField4 = source.ExtraField4,
                ExtraField5 = source.ExtraField5,
                InStock = source.InStock
            };
            // This is called after every property is set, so the hook sees a fully populated
            // Product. Any property it writes ends up with the hook's value rather than the copied
            // one.
            CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.Product FromServices84(this Product source)
        {
            // The reverse direction has the same null rule, so a null Services84 product maps back
            // to null.
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.Product()
            {
                ProductId = source.ProductId,
                ERPProductKey = source.ERPProductKey,
                ERPPriceListKey = source.ERPPriceListKey,
                Name = source.Name,
                Description = source.Description,
                Code = source.Code,
                PriceUnit = source.PriceUnit,
                QuantityUnit = source.QuantityUnit,
                IsSubscription = source.IsSubscription,
                SubscriptionUnit = source.SubscriptionUnit,
                DefaultSubscriptionQuantity = source.DefaultSubscriptionQuantity,
                ItemNumber = source.ItemNumber,
                Url = source.Url,
                ProductCategoryKey = source.ProductCategoryKey,
                ProductFamilyKey = source.ProductFamilyKey,
                ProductTypeKey = source.ProductTypeKey,
                VAT = source.VAT,
                VATInfo = source.VATInfo,
                UnitCost = source.UnitCost,
                UnitMinimumPrice = source.UnitMinimumPrice,
                UnitListPrice = source.UnitListPrice,
                InAssortment = source.InAssortment,
                Supplier = source.Supplier,
                SupplierCode = source.SupplierCode,
                Rights = source.Rights,
                Rule = source.Rule,
                ExtraInfo = source.ExtraInfo.FromServices84(),
                RawExtraInfo = source.RawExtraInfo,
                ExtraField1 = source.ExtraField1,
                ExtraField2 = source.ExtraField2,
                ExtraField3 = source.ExtraField3,
                ExtraField4 = source.ExtraField4,
                ExtraField5 = source.ExtraField5,
                InStock = source.InStock
            };
            CustomConverters.FromServices84((Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        public static Product[] ToServices84(this ZenreTix.CRM.Services.Product[] source)
        {
            if (source == null) return null;

            // One slot is allocated per input element and the elements are converted in index
            // order, so positions match the source. A null element stays null in the result.
            var result = new Product[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices84();
            }
            return result;
        }

        public static ZenreTix.CRM.Services.Product[] FromServices84(this Product[] source)
        {
            if (source == null) return null;

            var result = new ZenreTix.CRM.Services.Product[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices84();
            }
            return result;
        }
    }
}
