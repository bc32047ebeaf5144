/*
 * Converts list elements between the CRM service model and the Services86 model, singly and as
 * arrays. Value, StrippedValue and Description are copied unchanged in both directions. Each
 * single conversion then calls a CustomConverters overload with the source and the built target.
 * The array methods map element by element through the single-item methods.
 */
using ZenreTix.CRM.Services;
namespace ZenreTix.Services86.Converters
{
    using ZenreTix.Services86;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// Maps list elements carrying a value, a stripped value and a description.
    /// </summary>
    public static class EntityElementConverter
    {
        /// <summary>
        /// A null source gives null; strings are copied without trimming or changes.
        /// </summary>
        public static ZenreTix.Services86.EntityElement ToServices86(this ZenreTix.CRM.Services.EntityElement source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.Services86.EntityElement
            {
                Value = source.Value,
                StrippedValue = source.StrippedValue,
                Description = source.Description,
            };
            // Runs after the field copy and can override it.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        /// <summary>
        /// Reverse of ToServices86: the three fields come back as they are, then
        /// CustomConverters.FromServices86 runs on the built target.
        /// </summary>
        public static ZenreTix.CRM.Services.EntityElement FromServices86(this ZenreTix.Services86.EntityElement source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.EntityElement
            {
                Value = source.Value,
                StrippedValue = source.StrippedValue,
                Description = source.Description,
            };
            // Called last, so values it assigns replace those copied above.
            CustomConverters.FromServices86(source, target);

            return target;
        }
        /// <summary>
        /// Keeps length and order; a null array gives null.
        /// </summary>
        public static ZenreTix.Services86.EntityElement[] ToServices86(this ZenreTix.CRM.Services.EntityElement[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Allocated to the input length, so an empty array maps to an empty array rather than
            // null.
            var target = new ZenreTix.Services86.EntityElement[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }
            return target;
        }

        public static ZenreTix.CRM.Services.EntityElement[] FromServices86(this ZenreTix.Services86.EntityElement[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Same pattern in reverse; each non-null element gets its own CustomConverters call
            // through FromServices86.
            var target = new ZenreTix.CRM.Services.EntityElement[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }
            return target;
        }
    }
}
