/*
 * Converts payment term items, each an Id, a Value and a Tooltip, between the CRM services model
 * and Services87. The single-item methods copy these three properties and then call
 * CustomConverters with source and result. The array methods loop over the input and convert each
 * element with the single-item method.
 */
using PaymentTerm = ZenreTix.Services87.PaymentTerm;
using SourcePaymentTerm = ZenreTix.CRM.Services.PaymentTerm;

namespace ZenreTix.Services87.Converters
{
    public static class PaymentTermConverter
    {
        public static PaymentTerm ToServices87(this SourcePaymentTerm source)
        {
            // A null input returns null, and no object or hook call follows.
            if (source == null)
            {
                return null;
            }

            var result = new PaymentTerm
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,

            };

            // The hook runs on an already populated result.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourcePaymentTerm FromServices87(this PaymentTerm source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourcePaymentTerm
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,

            };

            // Reverse direction, with the same copy-then-hook order.
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static PaymentTerm[] ToServices87(this SourcePaymentTerm[] source)
        {
            if (source == null)
            {
                return null;
            }

            // One output slot per input element, so zero in gives zero out.
            var result = new PaymentTerm[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // A null element comes back as null in the same position.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourcePaymentTerm[] FromServices87(this PaymentTerm[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourcePaymentTerm[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // The same element rule applies in reverse.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
