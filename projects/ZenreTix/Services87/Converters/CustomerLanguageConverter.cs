/*
 * Converts customer language items, each an Id, a Value and a Tooltip, between the CRM services
 * model and Services87. The single-item methods copy these three properties and then pass source
 * and result to CustomConverters. The array methods build an array of the same length by calling
 * the single-item method for each index.
 */
using CustomerLanguage = ZenreTix.Services87.CustomerLanguage;
using SourceCustomerLanguage = ZenreTix.CRM.Services.CustomerLanguage;

namespace ZenreTix.Services87.Converters
{
    public static class CustomerLanguageConverter
    {
        public static CustomerLanguage ToServices87(this SourceCustomerLanguage source)
        {
            // For null input the method returns null, and nothing is created.
            if (source == null)
            {
                return null;
            }

            var result = new CustomerLanguage
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,

            };

            // The hook is reached only after the initializer has run, so it sees populated values.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourceCustomerLanguage FromServices87(this CustomerLanguage source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCustomerLanguage
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,

            };

            // The reverse direction also calls the hook only after copying.
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static CustomerLanguage[] ToServices87(this SourceCustomerLanguage[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Zero elements in gives zero elements out; null in gives null out, as checked above.
            var result = new CustomerLanguage[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // A null element yields null in the same slot.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceCustomerLanguage[] FromServices87(this CustomerLanguage[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCustomerLanguage[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // Each element converts back on its own.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
