/*
 * Maps customer-language entries made of an id, a value and a tooltip between the CRM contract and
 * Services88 in both directions, for single items or arrays. Properties are copied directly, and
 * then CustomConverters runs on each source and result.
 */
using CrmContract = ZenreTix.CRM.Services;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class CustomerLanguageConverter
    {
        public static Versioned88.CustomerLanguage ToServices88(this CrmContract.CustomerLanguage source)
        {
            if (source == null) return null;

            // All three properties are copied unchanged.
            var result = new Versioned88.CustomerLanguage()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // It runs after the copy, so anything the hook sets replaces the copied value.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static CrmContract.CustomerLanguage FromServices88(this Versioned88.CustomerLanguage source)
        {
            if (source == null) return null;

            // This mirrors ToServices88 with the same property list.
            var result = new CrmContract.CustomerLanguage()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Versioned88.CustomerLanguage[] ToServices88(this CrmContract.CustomerLanguage[] source)
        {
            if (source == null) return null;

            // Same length and order as the input; an empty array gives an empty array and null
            // elements stay null.
            var result = new Versioned88.CustomerLanguage[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.CustomerLanguage[] FromServices88(this Versioned88.CustomerLanguage[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.CustomerLanguage[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
