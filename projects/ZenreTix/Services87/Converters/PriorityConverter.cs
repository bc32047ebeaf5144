/*
 * Converts Priority objects in both directions between the ZenreTix.CRM.Services type and the
 * unqualified type. The objects are copied through Id, Value and Tooltip, and then handed to
 * CustomConverters. The array overloads reuse the single-object overloads index by index, and null
 * passes through unchanged.
 */
using ZenreTix.CRM.Services;


namespace ZenreTix.Services87.Converters
{
    public static class PriorityConverter
    {
        /// <summary>
        /// A null source returns null. Otherwise Id, Value and Tooltip are copied without change.
        /// </summary>
        public static Priority ToServices87(this ZenreTix.CRM.Services.Priority source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new Priority
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // CustomConverters runs last, after the three fields are in place, so its changes are
            // the ones that remain.
            CustomConverters.ToServices87(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.Priority FromServices87(this Priority source)
        {

            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.Priority
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            CustomConverters.FromServices87(source, target);
            return target;
        }

        /// <summary>
        /// The output array matches the input in length and order, and a null element becomes a
        /// null element.
        /// </summary>
        public static Priority[] ToServices87(this ZenreTix.CRM.Services.Priority[] source)
        {
            if (source is null)
            {
                return null;
            }
            var target = new Priority[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices87(source[i]);
            }
            return target;
        }

        /// <summary>
        /// This is the same element-wise mapping as the array method above, but in the opposite
        /// direction.
        /// </summary>
        public static ZenreTix.CRM.Services.Priority[] FromServices87(this Priority[] source)
        { 
            if (source is null)
            {
                return null;
            }
            var target = new ZenreTix.CRM.Services.Priority[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices87(source[i]);
            }
            return target;
        }
    }
}
