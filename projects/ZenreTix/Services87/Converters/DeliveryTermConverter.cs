/*
 * Converts delivery term items, each an Id, a Value and a Tooltip, between the CRM services model
 * and Services87. The single-item methods copy these three properties and then call the
 * CustomConverters hook. The array methods repeat that for each index, so both share the same null
 * behaviour.
 */
using DeliveryTerm = ZenreTix.Services87.DeliveryTerm;
using SourceDeliveryTerm = ZenreTix.CRM.Services.DeliveryTerm;

namespace ZenreTix.Services87.Converters
{
    public static class DeliveryTermConverter
    {
        public static DeliveryTerm ToServices87(this SourceDeliveryTerm source)
        {
            // Null in gives null out, so a missing term is never replaced by an empty one.
            if (source == null)
            {
                return null;
            }

            var result = new DeliveryTerm
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,

            };

            // The hook comes after the copy, so it can override any of the three copied values.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourceDeliveryTerm FromServices87(this DeliveryTerm source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceDeliveryTerm
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,

            };

            // Same copy-then-hook order in reverse.
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static DeliveryTerm[] ToServices87(this SourceDeliveryTerm[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result has exactly the input's length, so an empty input gives an empty result.
            var result = new DeliveryTerm[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // A null element stays null at its index.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceDeliveryTerm[] FromServices87(this DeliveryTerm[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceDeliveryTerm[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // The reverse loop applies the same per-element rule.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
