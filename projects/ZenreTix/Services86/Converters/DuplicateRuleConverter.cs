/*
 * Converts duplicate-check rule descriptions between the CRM service model and the Services86
 * model, singly and as arrays. Name, DisplayName, DisplayTooltip and IsActive are copied
 * unchanged. Each single conversion hands the finished target to a CustomConverters overload, and
 * array conversion delegates to the single-item methods for each element.
 */
using ZenreTix.CRM.Services;
namespace ZenreTix.Services86.Converters
{
    using ZenreTix.Services86;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// Maps duplicate-check rule descriptions; all four fields are copied as is.
    /// </summary>
    public static class DuplicateRuleConverter
    {
        /// <summary>
        /// A null source gives null.
        /// </summary>
        public static ZenreTix.Services86.DuplicateRule ToServices86(this ZenreTix.CRM.Services.DuplicateRule source)
        {
            if (source == null)
            {
                return null;
            }

            // IsActive is copied as is, so an inactive rule stays inactive in the output.
            var target = new ZenreTix.Services86.DuplicateRule
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                DisplayTooltip = source.DisplayTooltip,
                IsActive = source.IsActive,
            };
            // Runs after the field copy, so it can override the fields above.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        /// <summary>
        /// Null gives null; otherwise the same four fields are copied back before
        /// CustomConverters.FromServices86 runs.
        /// </summary>
        public static ZenreTix.CRM.Services.DuplicateRule FromServices86(this ZenreTix.Services86.DuplicateRule source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.DuplicateRule
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                DisplayTooltip = source.DisplayTooltip,
                IsActive = source.IsActive,
            };
            // Sees the finished target, so it can override the copied fields.
            CustomConverters.FromServices86(source, target);

            return target;
        }
        /// <summary>
        /// Keeps length and order; null elements map to null at the same index.
        /// </summary>
        public static ZenreTix.Services86.DuplicateRule[] ToServices86(this ZenreTix.CRM.Services.DuplicateRule[] source)
        {
            if (source == null)
            {
                return null;
            }
            // For example, [r1, null, r2] gives three slots with the middle one null, and an empty
            // input gives an empty array.
            var target = new ZenreTix.Services86.DuplicateRule[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }
            return target;
        }

        public static ZenreTix.CRM.Services.DuplicateRule[] FromServices86(this ZenreTix.Services86.DuplicateRule[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse loop through FromServices86, one call per element.
            var target = new ZenreTix.CRM.Services.DuplicateRule[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }
            return target;
        }
    }
}
