/*
 * Converts products in both directions between the ZenreTix.CRM.Services type and the unqualified
 * type. Almost all fields are copied directly, including the keys, units, prices, VAT values,
 * supplier data and ExtraField1 to ExtraField5. The one field that is not is ExtraInfo, which goes
 * through ProductExtraDataFieldConverter, and that converter in turn converts each field's Type.
 * RawExtraInfo is copied beside the converted ExtraInfo without being derived from it. After the
 * copy, each single-object method passes source and target to CustomConverters, and the array
 * methods map every element through the single-object method of the same direction.
 */
using ZenreTix.CRM.Services;


namespace ZenreTix.Services87.Converters
{
    public static class ProductConverter
    {
        /// <summary>
        /// A null source returns null. Otherwise a new Product is filled from the source and then
        /// handed to the custom hook.
        /// </summary>
        public static Product ToServices87(this ZenreTix.CRM.Services.Product source)
        {
            if (source is null)
            {
                return null;
            }
            // ExtraInfo is the only field converted through another converter. That converter
            // returns null for null input, so a product with no ExtraInfo keeps none. RawExtraInfo
            // is copied separately and is not rebuilt from ExtraInfo.
            var target = new Product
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
                ExtraInfo = ProductExtraDataFieldConverter.ToServices87(source.ExtraInfo),
                RawExtraInfo = source.RawExtraInfo,
                ExtraField1 = source.ExtraField1,
                ExtraField2 = source.ExtraField2,
                ExtraField3 = source.ExtraField3,
                ExtraField4 = source.ExtraField4,
                ExtraField5 = source.ExtraField5,
                InStock = source.InStock,
            };
            // This is called after all the fields are set, so CustomConverters can read or adjust
            // any of them, including the converted ExtraInfo.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        /// <summary>
        /// This is the reverse direction. It uses the same field list and the same ExtraInfo
        /// delegation, and null input returns null.
        /// </summary>
        public static ZenreTix.CRM.Services.Product FromServices87(this Product source)
        {

            if (source is null)
            {
                return null;
            }
            // This uses the same field list as ToServices87. ExtraInfo goes back through
            // ProductExtraDataFieldConverter.FromServices87, so the nested extra data is rebuilt
            // as CRM.Services objects rather than copied by reference.
            var target = new ZenreTix.CRM.Services.Product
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
                ExtraInfo = ProductExtraDataFieldConverter.FromServices87(source.ExtraInfo),
                RawExtraInfo = source.RawExtraInfo,
                ExtraField1 = source.ExtraField1,
                ExtraField2 = source.ExtraField2,
                ExtraField3 = source.ExtraField3,
                ExtraField4 = source.ExtraField4,
                ExtraField5 = source.ExtraField5,
                InStock = source.InStock,
            };
            // This hook runs after the whole product, including ExtraInfo, has been converted.
            CustomConverters.FromServices87(source, target);
            return target;
        }

        /// <summary>
        /// The new array has the same length as the input. Each element goes through the
        /// single-object ToServices87, so null elements stay null.
        /// </summary>
        public static Product[] ToServices87(this ZenreTix.CRM.Services.Product[] source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new Product[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                // Each element conversion also converts that product's ExtraInfo, so the cost
                // grows with the number of products times the number of extra fields.
                target[i] = ToServices87(source[i]);
            }
            return target;
        }

        /// <summary>
        /// This is the reverse array mapping, with the same rules for null, empty input and element
        /// order.
        /// </summary>
        public static ZenreTix.CRM.Services.Product[] FromServices87(this Product[] source)
        { 
            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.Product[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }
}
