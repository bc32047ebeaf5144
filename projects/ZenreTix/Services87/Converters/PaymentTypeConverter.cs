/*
 * Converts payment type items, each an Id, a Value and a Tooltip, between the CRM services model
 * and Services87. Each single-item method copies the three properties and then calls the
 * CustomConverters hook. The array overloads delegate element by element, so the single-item null
 * rule applies inside arrays too.
 */
using PaymentType = ZenreTix.Services87.PaymentType;
using SourcePaymentType = ZenreTix.CRM.Services.PaymentType;

namespace ZenreTix.Services87.Converters
{
    public static class PaymentTypeConverter
    {
        public static PaymentType ToServices87(this SourcePaymentType source)
        {
            // A null payment type yields null, and the hook is skipped.
            if (source == null)
            {
                return null;
            }

            var result = new PaymentType
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,

            };

            // Called after the initializer, so the hook sees Id, Value and Tooltip already set.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourcePaymentType FromServices87(this PaymentType source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourcePaymentType
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,

            };

            // The reverse hook follows the copy in the same way.
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static PaymentType[] ToServices87(this SourcePaymentType[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The output array matches the input's length.
            var result = new PaymentType[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // A null element is converted to null, not skipped, so indexes stay aligned.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourcePaymentType[] FromServices87(this PaymentType[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourcePaymentType[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // The reverse loop keeps each element at its original index.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
