/*
 * Converts feature toggle records, each a Name and a State, between the CRM services model and
 * Services87. The single-item methods copy these two properties and then call the CustomConverters
 * hook, and the array methods repeat the single-item conversion for each index.
 */
using CsFeatureToggle = ZenreTix.Services87.CsFeatureToggle;
using SourceCsFeatureToggle = ZenreTix.CRM.Services.CsFeatureToggle;

namespace ZenreTix.Services87.Converters
{
    public static class CsFeatureToggleConverter
    {
        public static CsFeatureToggle ToServices87(this SourceCsFeatureToggle source)
        {
            // Null in gives null out, so a missing toggle is never turned into an empty one.
            if (source == null)
            {
                return null;
            }

            var result = new CsFeatureToggle
            {
                Name = source.Name,
                State = source.State,

            };

            // The hook runs after Name and State are set, so it can act on or replace the copied
            // values.
            CustomConverters.ToServices87(source, result);
            
            return result;
        }

        public static SourceCsFeatureToggle FromServices87(this CsFeatureToggle source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCsFeatureToggle
            {
                Name = source.Name,
                State = source.State,

            };

            // Same order in reverse: copy first, then the hook.
            CustomConverters.FromServices87(source, result);
            
            return result;
        }

        public static CsFeatureToggle[] ToServices87(this SourceCsFeatureToggle[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The array result has the same length as the input; a zero-length input gives a
            // zero-length output.
            var result = new CsFeatureToggle[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // A null element is converted to null by the single-item null check.
                result[i] = source[i].ToServices87();
            }

            return result;
        }

        public static SourceCsFeatureToggle[] FromServices87(this CsFeatureToggle[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new SourceCsFeatureToggle[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                // The reverse loop keeps each element at its original index.
                result[i] = source[i].FromServices87();
            }

            return result;
        }
    }
}
