/*
 * Converts quote lines in both directions between the CRM service type and the Services86 type,
 * one line at a time or as arrays. Each single-item method builds a new object with a
 * field-by-field initializer, sends the nested Status, ExtraInfo and UserValueOverride values
 * through their own converter overloads, and then passes source and result to CustomConverters for
 * final changes. The array methods only loop over the single-item methods, so null handling for
 * each element comes from those methods. The two directions differ in one field: the forward path
 * resets the kind of SubscriptionStart and the reverse path does not.
 */
using System;
using ZenreTix.Services86;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Extension methods that map quote lines between the CRM and Services86 types, including the
    /// nested status, extra info and user override values.
    /// </summary>
    public static class QuoteLineConverter
    {
        /// <summary>
        /// A null line gives null. Every other field is copied one to one, except
        /// SubscriptionStart, whose kind is changed.
        /// </summary>
        public static QuoteLine ToServices86(this global::ZenreTix.CRM.Services.QuoteLine source)
        {
            // Returning here means that the nested converters and the custom hook are never called
            // for a null line.
            if (source == null)
            {
                return null;
            }
            // SubscriptionStart goes through DateTime.SpecifyKind, which changes only the Kind and
            // leaves the ticks alone. For example, a Utc value reading 09:00 comes out as 09:00
            // with Kind Unspecified, not shifted by any time zone offset. The three nested values
            // are converted while the initializer runs, before the hook sees the result.
            var retVal = new QuoteLine
            {
                QuoteLineId = source.QuoteLineId,
                ERPQuoteLineKey = source.ERPQuoteLineKey,
                QuoteAlternativeId = source.QuoteAlternativeId,
                ERPProductKey = source.ERPProductKey,
                Status = source.Status.ToServices86(),
                Reason = source.Reason,
                Quantity = source.Quantity,
                DeliveredQuantity = source.DeliveredQuantity,
                Rank = source.Rank,
                Name = source.Name,
                Description = source.Description,
                Code = source.Code,
                QuantityUnit = source.QuantityUnit,
                PriceUnit = source.PriceUnit,
                ItemNumber = source.ItemNumber,
                Url = source.Url,
                ProductCategoryKey = source.ProductCategoryKey,
                ProductFamilyKey = source.ProductFamilyKey,
                ProductTypeKey = source.ProductTypeKey,
                Supplier = source.Supplier,
                SupplierCode = source.SupplierCode,
                Thumbnail = source.Thumbnail,
                VATInfo = source.VATInfo,
                VAT = source.VAT,
                UnitCost = source.UnitCost,
                UnitMinimumPrice = source.UnitMinimumPrice,
                UnitListPrice = source.UnitListPrice,
                ExtraInfo = source.ExtraInfo.ToServices86(),
                RawExtraInfo = source.RawExtraInfo,
                IsSubscription = source.IsSubscription,
                SubscriptionUnit = source.SubscriptionUnit,
                SubscriptionQuantity = source.SubscriptionQuantity,
                SubscriptionStart = DateTime.SpecifyKind(source.SubscriptionStart, System.DateTimeKind.Unspecified),
                ERPDiscountPercent = source.ERPDiscountPercent,
                ERPDiscountAmount = source.ERPDiscountAmount,
                DiscountPercent = source.DiscountPercent,
                DiscountAmount = source.DiscountAmount,
                UserValueOverride = source.UserValueOverride.ToServices86(),
                EarningPercent = source.EarningPercent,
                EarningAmount = source.EarningAmount,
                SubTotal = source.SubTotal,
                TotalPrice = source.TotalPrice,
                Rights = source.Rights,
                Rule = source.Rule,
                ExtraField1 = source.ExtraField1,
                ExtraField2 = source.ExtraField2,
                ExtraField3 = source.ExtraField3,
                ExtraField4 = source.ExtraField4,
                ExtraField5 = source.ExtraField5
            };
            // The custom hook runs last so that it sees and can change the fully copied line.
            global::ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, retVal);

            // A new line is built on every call; nothing is cached, and the returned object holds
            // whatever the hook left in it.
            return retVal;
        }

        /// <summary>
        /// The reverse mapping copies SubscriptionStart as it is, with no kind change, so the kind
        /// that comes in from the contract is kept.
        /// </summary>
        public static global::ZenreTix.CRM.Services.QuoteLine FromServices86(this QuoteLine source)
        {
            if (source == null)
            {
                return null;
            }
            // This mirrors the forward initializer field for field, with the nested values going
            // back through the matching FromServices86 overloads. Because SubscriptionStart is not
            // relabelled here, a forward-then-back round trip returns Kind Unspecified instead of
            // the original kind, unless the hook sets it.
            var retVal = new global::ZenreTix.CRM.Services.QuoteLine
            {
                QuoteLineId = source.QuoteLineId,
                ERPQuoteLineKey = source.ERPQuoteLineKey,
                QuoteAlternativeId = source.QuoteAlternativeId,
                ERPProductKey = source.ERPProductKey,
                Status = source.Status.FromServices86(),
                Reason = source.Reason,
                Quantity = source.Quantity,
                DeliveredQuantity = source.DeliveredQuantity,
                Rank = source.Rank,
                Name = source.Name,
                Description = source.Description,
                Code = source.Code,
                QuantityUnit = source.QuantityUnit,
                PriceUnit = source.PriceUnit,
                ItemNumber = source.ItemNumber,
                Url = source.Url,
                ProductCategoryKey = source.ProductCategoryKey,
                ProductFamilyKey = source.ProductFamilyKey,
                ProductTypeKey = source.ProductTypeKey,
                Supplier = source.Supplier,
                SupplierCode = source.SupplierCode,
                Thumbnail = source.Thumbnail,
                VATInfo = source.VATInfo,
                VAT = source.VAT,
                UnitCost = source.UnitCost,
                UnitMinimumPrice = source.UnitMinimumPrice,
                UnitListPrice = source.UnitListPrice,
                ExtraInfo = source.ExtraInfo.FromServices86(),
                RawExtraInfo = source.RawExtraInfo,
                IsSubscription = source.IsSubscription,
                SubscriptionUnit = source.SubscriptionUnit,
                SubscriptionQuantity = source.SubscriptionQuantity,
                SubscriptionStart = source.SubscriptionStart,
                ERPDiscountPercent = source.ERPDiscountPercent,
                ERPDiscountAmount = source.ERPDiscountAmount,
                DiscountPercent = source.DiscountPercent,
                DiscountAmount = source.DiscountAmount,
                UserValueOverride = source.UserValueOverride.FromServices86(),
                EarningPercent = source.EarningPercent,
                EarningAmount = source.EarningAmount,
                SubTotal = source.SubTotal,
                TotalPrice = source.TotalPrice,
                Rights = source.Rights,
                Rule = source.Rule,
                ExtraField1 = source.ExtraField1,
                ExtraField2 = source.ExtraField2,
                ExtraField3 = source.ExtraField3,
                ExtraField4 = source.ExtraField4,
                ExtraField5 = source.ExtraField5
            };
            // The hook is called after the initializer, in the same order as the forward
            // direction.
            global::ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, retVal);

            // The result has already been through the reverse hook, so any custom changes are
            // already applied when it is returned.
            return retVal;
        }

        /// <summary>
        /// Keeps length and order, maps null elements to null, and returns null for a null array.
        /// </summary>
        public static QuoteLine[] ToServices86(this global::ZenreTix.CRM.Services.QuoteLine[] source)
        {
            // A null array yields null rather than an empty array, so callers can tell the two
            // apart.
            if (source == null)
            {
                return null;
            }
            // The result has exactly source.Length slots; a zero-length input gives a zero-length
            // array.
            QuoteLine[] retVal = new QuoteLine[source.Length];
            // Walking the indexes in order keeps retVal[i] paired with source[i].
            for (int i = 0; i < source.Length; i++)
            {
                // C# allows an extension method to be called on a null element, and the
                // single-item overload returns null for it, so this loop needs no check of its
                // own.
                retVal[i] = source[i].ToServices86();
            }
            return retVal;
        }

        /// <summary>
        /// The reverse array mapping follows the same rules: same length, same order, and null
        /// stays null.
        /// </summary>
        public static global::ZenreTix.CRM.Services.QuoteLine[] FromServices86(this QuoteLine[] source)
        {
            // As with the forward array method, a null input gives a null result instead of an
            // empty array.
            if (source == null)
            {
                return null;
            }
            // The allocation matches the source length, so an empty input gives an empty result.
            global::ZenreTix.CRM.Services.QuoteLine[] retVal = new global::ZenreTix.CRM.Services.QuoteLine[source.Length];
            // Order is kept, so positions line up between the input and the output.
            for (int i = 0; i < source.Length; i++)
            {
                // Null elements reach the single-item FromServices86, which returns null for them,
                // leaving that slot null.
                retVal[i] = source[i].FromServices86();
            }
            // Every element in the returned array is either a new CRM quote line or null.
            return retVal;
        }
    }
}
