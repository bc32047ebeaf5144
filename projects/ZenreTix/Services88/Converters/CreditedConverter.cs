/*
 * Maps the id, value and tooltip triple called Credited between the CRM contract and Services88,
 * in both directions and for single items or arrays. Each non-null item is copied property by
 * property and then passed with its result to CustomConverters.
 */
using CrmContract = ZenreTix.CRM.Services;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class CreditedConverter
    {
        public static Versioned88.Credited ToServices88(this CrmContract.Credited source)
        {
            if (source == null) return null;

            // Id, Value and Tooltip are copied unchanged.
            var result = new Versioned88.Credited()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // The hook runs after the copy, so it can replace any of these three values.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static CrmContract.Credited FromServices88(this Versioned88.Credited source)
        {
            if (source == null) return null;

            // This mirrors ToServices88 with the same three properties.
            var result = new CrmContract.Credited()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Versioned88.Credited[] ToServices88(this CrmContract.Credited[] source)
        {
            if (source == null) return null;

            // Same length and order as the input, with null elements staying null: [x, null]
            // becomes [x', null].
            var result = new Versioned88.Credited[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.Credited[] FromServices88(this Versioned88.Credited[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.Credited[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
