/*
 * Converts ReasonStalled entries (Id, Value, Tooltip) between the CRM.Services and Services86
 * models in both directions, for single objects and arrays. The single-object methods build a new
 * target from the three properties and then call a two-argument overload with it, and the array
 * methods reuse them for each element.
 */
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class ReasonStalledConverter
    {
        /// <summary>
        /// Gives null for a null source; otherwise it returns a new object and never the source
        /// instance.
        /// </summary>
        public static ZenreTix.Services86.ReasonStalled ToServices86(this ZenreTix.CRM.Services.ReasonStalled source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.ReasonStalled
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Called after the property copy so that the two-argument overload receives the
            // populated result rather than an empty one.
            source.ToServices86(result);

            return result;
        }

        public static ZenreTix.CRM.Services.ReasonStalled FromServices86(this ZenreTix.Services86.ReasonStalled source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ReasonStalled
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// The null check separates a null array, which returns null, from an empty one, which
        /// returns a new empty array.
        /// </summary>
        public static ZenreTix.Services86.ReasonStalled[] ToServices86(this ZenreTix.CRM.Services.ReasonStalled[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.ReasonStalled[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Each slot is filled by FromServices86, so null elements in the input remain null in the
        /// output.
        /// </summary>
        public static ZenreTix.CRM.Services.ReasonStalled[] FromServices86(this ZenreTix.Services86.ReasonStalled[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.ReasonStalled[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
