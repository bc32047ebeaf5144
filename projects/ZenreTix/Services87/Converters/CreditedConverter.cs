/*
 * Converts credited entries, made of an id, a value and a tooltip, between the CRM services model
 * and Services87. Each single-item method copies the three properties and then calls
 * CustomConverters with source and result, in that order. The array methods call the single-item
 * ones for each index.
 */
using Credited = ZenreTix.Services87.Credited;
using SourceCredited = ZenreTix.CRM.Services.Credited;

namespace ZenreTix.Services87.Converters
{
    public static class CreditedConverter
    {
        public static Credited ToServices87(this SourceCredited source)
        {
            // For null input the result is null, and neither the initializer nor the hook runs.
            if (source == null)
            {
                return null;
            }

            var result = new Credited
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,

            };

            // The hook is called on a result that already holds Id, Value and Tooltip, so it can
            // refine them.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourceCredited FromServices87(this Credited source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCredited
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,

            };

            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static Credited[] ToServices87(this SourceCredited[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Same length as the input, so a two-element input yields a two-element output.
            var result = new Credited[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // A null element maps to null at the same index, because the extension method
                // checks for null itself.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceCredited[] FromServices87(this Credited[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCredited[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // The reverse direction keeps the same index-for-index mapping.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
