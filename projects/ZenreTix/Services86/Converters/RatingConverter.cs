/*
 * Converts rating entries, each an Id, Value and Tooltip triple, between the CRM.Services and
 * Services86 models in both directions. The single-object methods copy the three properties and
 * then call a two-argument overload, and the array methods apply them element by element.
 */
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class RatingConverter
    {
        /// <summary>
        /// A null source short-circuits to null before any allocation.
        /// </summary>
        public static ZenreTix.Services86.Rating ToServices86(this ZenreTix.CRM.Services.Rating source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.Rating
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Placed after the initializer so that the two-argument overload can read and override
            // the copied Id, Value and Tooltip.
            source.ToServices86(result);

            return result;
        }

        public static ZenreTix.CRM.Services.Rating FromServices86(this ZenreTix.Services86.Rating source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.Rating
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// Result length always equals source length; for example, two ratings in give two
        /// converted ratings out, at the same indices.
        /// </summary>
        public static ZenreTix.Services86.Rating[] ToServices86(this ZenreTix.CRM.Services.Rating[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.Rating[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Reverse of the array method above, using FromServices86 on each element; a null input
        /// array gives null.
        /// </summary>
        public static ZenreTix.CRM.Services.Rating[] FromServices86(this ZenreTix.Services86.Rating[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.Rating[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
