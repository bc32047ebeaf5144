using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps Task between the CRM model and Services84. The short name Task resolves to the
    /// Services84 type, not System.Threading.Tasks.Task, which is not imported. Null maps to null.
    /// </summary>
    public static class TaskConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.Task object to a
        /// ZenreTix.Services84.Task object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static Task ToServices84(this ZenreTix.CRM.Services.Task source)
        {
            if (source == null)
            {
                return null;
            }

            // Id, Value and Tooltip are copied first, and the custom hook can change them
            // afterwards.
            var result = new Task
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The hook runs after the copy, so its values are final.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.Task object to a
        /// ZenreTix.CRM.Services.Task object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.Task FromServices84(this Task source)
        {
            if (source == null)
            {
                return null;
            }

            // The CRM type is written in full because the short name resolves to Services84.
            var result = new ZenreTix.CRM.Services.Task
            {
#pragma warning disable CS0612
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The hook may override anything set above.
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.Task objects to ZenreTix.Services84.Task objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static Task[] ToServices84(this ZenreTix.CRM.Services.Task[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Sized from the input, so empty stays empty.
            var result = new Services84.Task[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element maps to null at the same index.
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.Task objects to ZenreTix.CRM.Services.Task objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.Task[] FromServices84(this Task[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.Task[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Index order is kept, and null entries stay null.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
