/*
 * Converts ReasonSold entries, each an Id, Value and Tooltip, between the CRM.Services and
 * Services86 models, for single objects and for arrays, in both directions. Array conversion is a
 * per-index loop over the single-object methods, which copy the three properties and then pass the
 * result to a two-argument overload.
 */
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class ReasonSoldConverter
    {
        /// <summary>
        /// Null passes through as null, so a missing reason stays missing after conversion.
        /// </summary>
        public static ZenreTix.Services86.ReasonSold ToServices86(this ZenreTix.CRM.Services.ReasonSold source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.ReasonSold
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // The two-argument overload runs after the initializer, so any value it sets on result
            // replaces the copied one.
            source.ToServices86(result);

            return result;
        }

        public static ZenreTix.CRM.Services.ReasonSold FromServices86(this ZenreTix.Services86.ReasonSold source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ReasonSold
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// For an input of length 3, the method allocates a length-3 array and makes three calls to
        /// the single-object ToServices86.
        /// </summary>
        public static ZenreTix.Services86.ReasonSold[] ToServices86(this ZenreTix.CRM.Services.ReasonSold[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.ReasonSold[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Same per-index loop in the other direction, so the order of the reasons is unchanged.
        /// </summary>
        public static ZenreTix.CRM.Services.ReasonSold[] FromServices86(this ZenreTix.Services86.ReasonSold[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ReasonSold[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
