/*
 * Maps currency entries made of an id, a value and a tooltip between the CRM contract and
 * Services88, singly or as arrays. Each non-null item is copied by property and then handed with
 * its result to CustomConverters.
 */
using CrmContract = ZenreTix.CRM.Services;
using Versioned88 = ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class CurrencyConverter
    {
        public static Versioned88.Currency ToServices88(this CrmContract.Currency source)
        {
            if (source == null) return null;

            // Id, Value and Tooltip are copied unchanged.
            var result = new Versioned88.Currency()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // The hook sees the copied values and can replace them.
            CustomConverters.ToServices88(source, result);
            return result;
        }

        public static CrmContract.Currency FromServices88(this Versioned88.Currency source)
        {
            if (source == null) return null;

            // This mirrors ToServices88; both lists must stay in step.
            var result = new CrmContract.Currency()
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            CustomConverters.FromServices88(source, result);
            return result;
        }

        public static Versioned88.Currency[] ToServices88(this CrmContract.Currency[] source)
        {
            if (source == null) return null;

            // The output matches the input's length and order, and a null element stays null.
            var result = new Versioned88.Currency[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }

            return result;
        }

        public static CrmContract.Currency[] FromServices88(this Versioned88.Currency[] source)
        {
            if (source == null) return null;

            var result = new CrmContract.Currency[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }

            return result;
        }
    }
}
