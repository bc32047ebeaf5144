/*
 * Converts reason entries (Id, Value, Tooltip) between the CRM.Services and Services86 models in
 * both directions, one at a time or as arrays. The array methods loop over the input and delegate
 * each element to the single-entry method, which copies the properties and then calls a
 * two-argument overload with the new object.
 */
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class ReasonConverter
    {
        /// <summary>
        /// Returns null for null input; otherwise it builds a new Services86 Reason from the three
        /// properties.
        /// </summary>
        public static ZenreTix.Services86.Reason ToServices86(this ZenreTix.CRM.Services.Reason source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.Reason
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Comes last so that the two-argument overload works on the already filled result.
            source.ToServices86(result);

            return result;
        }

        public static ZenreTix.CRM.Services.Reason FromServices86(this ZenreTix.Services86.Reason source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.Reason
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// Keeps positions: element i of the result is the conversion of element i of the input,
        /// and null elements stay null.
        /// </summary>
        public static ZenreTix.Services86.Reason[] ToServices86(this ZenreTix.CRM.Services.Reason[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.Reason[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// A zero-length input yields a zero-length array, because the loop body never runs.
        /// </summary>
        public static ZenreTix.CRM.Services.Reason[] FromServices86(this ZenreTix.Services86.Reason[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.Reason[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
