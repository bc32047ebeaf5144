/*
 * Converts currency lookup items, each an Id, a Value and a Tooltip, between the CRM services
 * model and Services87. Each single-item method copies the three properties into a new object and
 * then calls the CustomConverters hook. The array methods map index by index through the
 * single-item methods.
 */
using Currency = ZenreTix.Services87.Currency;
using SourceCurrency = ZenreTix.CRM.Services.Currency;

namespace ZenreTix.Services87.Converters
{
    public static class CurrencyConverter
    {
        public static Currency ToServices87(this SourceCurrency source)
        {
            // Null input short-circuits to null before any allocation.
            if (source == null)
            {
                return null;
            }

            var result = new Currency
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,

            };

            // Called last, so the hook sees the copied Id, Value and Tooltip.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourceCurrency FromServices87(this Currency source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCurrency
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,

            };

            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static Currency[] ToServices87(this SourceCurrency[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The length is preserved, so an empty input yields an empty array, not null.
            var result = new Currency[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // Null elements stay null through the single-item null check.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceCurrency[] FromServices87(this Currency[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCurrency[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // The reverse conversion uses the same per-index rule.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
