/*
 * Converts selection categories (Id, Value, Tooltip) between the CRM.Services and Services86
 * models in both directions, for single objects and arrays. The single-object methods copy the
 * three properties and then hand the new object to a two-argument overload, and the array methods
 * loop over the input and delegate each element.
 */
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class SelectionCategoryConverter
    {
        /// <summary>
        /// Returns null for null input; otherwise it returns a freshly built category.
        /// </summary>
        public static ZenreTix.Services86.SelectionCategory ToServices86(this ZenreTix.CRM.Services.SelectionCategory source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.SelectionCategory
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Placed after the initializer so that the two-argument overload runs on populated
            // data and its assignments take precedence.
            source.ToServices86(result);

            return result;
        }

        public static ZenreTix.CRM.Services.SelectionCategory FromServices86(this ZenreTix.Services86.SelectionCategory source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.SelectionCategory
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// Input of length n gives output of length n; for example, [c1, null] becomes [c1', null].
        /// </summary>
        public static ZenreTix.Services86.SelectionCategory[] ToServices86(this ZenreTix.CRM.Services.SelectionCategory[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.SelectionCategory[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Uses FromServices86 per element, so the order and null slots are the same as in the
        /// input.
        /// </summary>
        public static ZenreTix.CRM.Services.SelectionCategory[] FromServices86(this ZenreTix.Services86.SelectionCategory[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.SelectionCategory[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
