using System;
using ZenreTix.CRM.Services;
using ZenreTix.Services84;
using ZenreTix.Services84.Converters;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps SelectionCategory between the CRM model and Services84 in both directions. Null maps to
    /// null, and arrays keep their length and element order.
    /// </summary>
    public static class SelectionCategoryConverter
    {
        /// <summary>
        /// Convert the ZenreTix.CRM.Services.SelectionCategory object to a
        /// ZenreTix.Services84.SelectionCategory object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static SelectionCategory ToServices84(this ZenreTix.CRM.Services.SelectionCategory source)
        {
            if (source == null)
            {
                return null;
            }

            // Id, Value and Tooltip are copied first, and the custom hook can adjust them
            // afterwards.
            var result = new SelectionCategory
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The hook runs after the copy, so its assignments win.
            CustomConverters.ToServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert the ZenreTix.Services84.SelectionCategory object to a
        /// ZenreTix.CRM.Services.SelectionCategory object.
        /// </summary>
        /// <param name="source">The object to be converted.</param>
        public static ZenreTix.CRM.Services.SelectionCategory FromServices84(this SelectionCategory source)
        {
            if (source == null)
            {
                return null;
            }

            // Full qualification is needed because the short SelectionCategory name resolves to
            // the Services84 type.
            var result = new ZenreTix.CRM.Services.SelectionCategory
            {
#pragma warning disable CS0612
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip,
            };
            // The hook runs last and may override the copied fields.
            CustomConverters.FromServices84(source, result);

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.CRM.Services.SelectionCategory objects to ZenreTix.Services84.SelectionCategory objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static SelectionCategory[] ToServices84(this ZenreTix.CRM.Services.SelectionCategory[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Sized from the input, so an empty input gives an empty output.
            var result = new Services84.SelectionCategory[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // A null element maps to null at its index.
                result[i] = source[i].ToServices84();
            }

            return result;
        }

        /// <summary>
        /// Convert a collection of ZenreTix.Services84.SelectionCategory objects to ZenreTix.CRM.Services.SelectionCategory objects.
        /// </summary>
        /// <param name="source">The collection to be converted.</param>
        public static ZenreTix.CRM.Services.SelectionCategory[] FromServices84(this SelectionCategory[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.SelectionCategory[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // Each entry is converted in index order, and null entries stay null.
                result[i] = (source[i]).FromServices84();
            }

            return result;
        }
    }
}
