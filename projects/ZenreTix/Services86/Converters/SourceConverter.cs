/*
 * Converts source entries (Id, Value, Tooltip) between the CRM.Services and Services86 models in
 * both directions, for single objects and arrays. The single-object methods copy the properties
 * and then call a two-argument overload with the new object, and the array methods apply them
 * element by element.
 */
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class SourceConverter
    {
        /// <summary>
        /// Here the parameter is named source and the type is also named Source; null input returns
        /// null.
        /// </summary>
        public static ZenreTix.Services86.Source ToServices86(this ZenreTix.CRM.Services.Source source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.Source
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // After the copy, the two-argument overload receives the filled result and may
            // override any field.
            source.ToServices86(result);

            return result;
        }

        public static ZenreTix.CRM.Services.Source FromServices86(this ZenreTix.Services86.Source source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.Source
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// Allocates an array of equal length, so even an empty input gives a new, empty array.
        /// </summary>
        public static ZenreTix.Services86.Source[] ToServices86(this ZenreTix.CRM.Services.Source[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.Source[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Index i of the result is FromServices86 of index i of the input.
        /// </summary>
        public static ZenreTix.CRM.Services.Source[] FromServices86(this ZenreTix.Services86.Source[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.Source[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
