/*
 * Maps delivery-type entries made of an id, a value and a tooltip between the CRM contract and
 * Services88 in both directions, for single items or arrays. Properties are copied directly, and
 * then CustomConverters runs on each source and result.
 */
using CrmContract = ZenreTix.CRM.Services;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class DeliveryTypeConverter
    {
        public static Versioned88.DeliveryType ToServices88(this CrmContract.DeliveryType source)
        {
            if (source == null) return null;

            // All three properties are copied unchanged.
            var result = new Versioned88.DeliveryType()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // It runs after the copy, so any value it writes replaces the copied one.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static CrmContract.DeliveryType FromServices88(this Versioned88.DeliveryType source)
        {
            if (source == null) return null;

            // This mirrors ToServices88 with the same three properties.
            var result = new CrmContract.DeliveryType()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Versioned88.DeliveryType[] ToServices88(this CrmContract.DeliveryType[] source)
        {
            if (source == null) return null;

            // The result matches the input in length and order, and null entries stay null.
            var result = new Versioned88.DeliveryType[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.DeliveryType[] FromServices88(this Versioned88.DeliveryType[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.DeliveryType[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
