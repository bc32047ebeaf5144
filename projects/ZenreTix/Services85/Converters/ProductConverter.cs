/*
 * Translates products between the CRM.Services model and the Services85 model, in both directions,
 * one object or a whole array at a time. The single-object methods copy identifiers, ERP keys,
 * text, units, subscription settings, prices, VAT, supplier data and the five extra fields
 * straight across. ExtraInfo is the only member that goes through a nested converter, and
 * RawExtraInfo is assigned beside it as is. After the copy, CustomConverters gets the pair to
 * adjust, and the array methods reuse the single-object path for each element.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ProductConverter
    {
        /// <summary>
        /// Returns null for a null product; otherwise always returns a new Services85 Product.
        /// </summary>
        public static Product ToServices85(this ZenreTix.CRM.Services.Product source)
        {
            if (source is null)
                return null;
            var destination = new Product();
            destination.ProductId = source.ProductId;
            destination.ERPProductKey = source.ERPProductKey;
            destination.ERPPriceListKey = source.ERPPriceListKey;
            destination.Name = source.Name;
            destination.Description = source.Description;
            destination.Code = source.Code;
            destination.PriceUnit = source.PriceUnit;
            destination.QuantityUnit = source.QuantityUnit;
            destination.IsSubscription = source.IsSubscription;
            destination.SubscriptionUnit = source.SubscriptionUnit;
            destination.DefaultSubscriptionQuantity = source.DefaultSubscriptionQuantity;
            destination.ItemNumber = source.ItemNumber;
            destination.Url = source.Url;
            destination.ProductCategoryKey = source.ProductCategoryKey;
            destination.ProductFamilyKey = source.ProductFamilyKey;
            destination.ProductTypeKey = source.ProductTypeKey;
            destination.VAT = source.VAT;
            destination.VATInfo = source.VATInfo;
            destination.UnitCost = source.UnitCost;
            destination.UnitMinimumPrice = source.UnitMinimumPrice;
            destination.UnitListPrice = source.UnitListPrice;
            destination.InAssortment = source.InAssortment;
            destination.Supplier = source.Supplier;
            destination.SupplierCode = source.SupplierCode;
            destination.Rights = source.Rights;
            destination.Rule = source.Rule;
            // ExtraInfo is converted through its own extension call rather than assigned. Because
            // it is an extension call, a null ExtraInfo reaches that converter instead of throwing
            // at this line.
            destination.ExtraInfo = source.ExtraInfo.ToServices85();
            // RawExtraInfo is assigned without conversion, and nothing here keeps it in step with
            // the converted ExtraInfo.
            destination.RawExtraInfo = source.RawExtraInfo;
            destination.ExtraField1 = source.ExtraField1;
            destination.ExtraField2 = source.ExtraField2;
            destination.ExtraField3 = source.ExtraField3;
            destination.ExtraField4 = source.ExtraField4;
            destination.ExtraField5 = source.ExtraField5;
            destination.InStock = source.InStock;
            // Called after all fields, including ExtraInfo, are set, so the hook works on the
            // finished destination.
            CustomConverters.ToServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// Mirrors ToServices85, mapping the same fields in the same order back to CRM.Services; a
        /// null Product gives null. A property added to only one of the two methods is lost on a
        /// round trip.
        /// </summary>
        public static ZenreTix.CRM.Services.Product FromServices85(this Product source)
        {
            if (source is null)
                return null;
            var destination = new ZenreTix.CRM.Services.Product();
            destination.ProductId = source.ProductId;
            destination.ERPProductKey = source.ERPProductKey;
            destination.ERPPriceListKey = source.ERPPriceListKey;
            destination.Name = source.Name;
            destination.Description = source.Description;
            destination.Code = source.Code;
            destination.PriceUnit = source.PriceUnit;
            destination.QuantityUnit = source.QuantityUnit;
            destination.IsSubscription = source.IsSubscription;
            destination.SubscriptionUnit = source.SubscriptionUnit;
            destination.DefaultSubscriptionQuantity = source.DefaultSubscriptionQuantity;
            destination.ItemNumber = source.ItemNumber;
            destination.Url = source.Url;
            destination.ProductCategoryKey = source.ProductCategoryKey;
            destination.ProductFamilyKey = source.ProductFamilyKey;
            destination.ProductTypeKey = source.ProductTypeKey;
            destination.VAT = source.VAT;
            destination.VATInfo = source.VATInfo;
            destination.UnitCost = source.UnitCost;
            destination.UnitMinimumPrice = source.UnitMinimumPrice;
            destination.UnitListPrice = source.UnitListPrice;
            destination.InAssortment = source.InAssortment;
            destination.Supplier = source.Supplier;
            destination.SupplierCode = source.SupplierCode;
            destination.Rights = source.Rights;
            destination.Rule = source.Rule;
            // Uses the FromServices85 extension for the nested value, matching the forward
            // direction.
            destination.ExtraInfo = source.ExtraInfo.FromServices85();
            destination.RawExtraInfo = source.RawExtraInfo;
            destination.ExtraField1 = source.ExtraField1;
            destination.ExtraField2 = source.ExtraField2;
            destination.ExtraField3 = source.ExtraField3;
            destination.ExtraField4 = source.ExtraField4;
            destination.ExtraField5 = source.ExtraField5;
            destination.InStock = source.InStock;
            CustomConverters.FromServices85(source, destination);
            return destination;
        }

        /// <summary>
        /// Keeps length and order. For example, three products where the second is null give three
        /// entries with null in the middle.
        /// </summary>
        public static Product[] ToServices85(this ZenreTix.CRM.Services.Product[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new Product[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].ToServices85();
            }
            return destination;
        }

        /// <summary>
        /// This is the same per-element loop in the CRM.Services direction. A null array returns
        /// null, and an empty one returns an empty array.
        /// </summary>
        public static ZenreTix.CRM.Services.Product[] FromServices85(this Product[] source)
        {
            if (source is null)
                return null;
            var length = source.Length;
            var destination = new ZenreTix.CRM.Services.Product[length];
            for (int i = 0; i < length; i++)
            {
                destination[i] = source[i].FromServices85();
            }
            return destination;
        }
    }
}
