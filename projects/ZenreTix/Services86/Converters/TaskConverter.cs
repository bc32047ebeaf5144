/*
 * Converts task entries (Id, Value, Tooltip) between the CRM.Services and Services86 models in
 * both directions, for single objects and arrays. Each array method walks the input by index and
 * delegates to the single-object method, which copies the three properties and then calls a
 * two-argument overload.
 */
using ZenreTix.Services86.Converters;

namespace ZenreTix.Services86.Converters
{
    public static class TaskConverter
    {
        /// <summary>
        /// The Task here is ZenreTix.Services86.Task, named in full so it is not confused with
        /// other types called Task; null input returns null.
        /// </summary>
        public static ZenreTix.Services86.Task ToServices86(this ZenreTix.CRM.Services.Task source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.Task
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Runs after the initializer so that the two-argument overload sees Id, Value and
            // Tooltip already set.
            source.ToServices86(result);

            return result;
        }

        public static ZenreTix.CRM.Services.Task FromServices86(this ZenreTix.Services86.Task source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.Task
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            source.FromServices86(result);

            return result;
        }

        /// <summary>
        /// Output order equals input order, and null elements map to null.
        /// </summary>
        public static ZenreTix.Services86.Task[] ToServices86(this ZenreTix.CRM.Services.Task[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.Services86.Task[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// A null array returns null and an empty array returns an empty array, the same as the
        /// forward direction.
        /// </summary>
        public static ZenreTix.CRM.Services.Task[] FromServices86(this ZenreTix.Services86.Task[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.Task[source.Length];

            for (int i = 0; i < source.Length; ++i)
            {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
