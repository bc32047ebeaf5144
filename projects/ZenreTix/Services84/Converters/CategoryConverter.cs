/*
 * Maps a Category between the CRM service type and the Services84 type by assigning Id, Value and
 * Tooltip, then letting CustomConverters adjust the new object. The array methods reuse the
 * single-object conversions for every element, so the null and hook rules apply per item.
 */
using System;
using System.Linq;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Converter class for ZenreTix.CRM.Services.Category.
    /// Please use the ToServices84 method to convert this class from the type ZenreTix.CRM.Services.Category 
    /// to the versioned type Category, and FromServices84 to convert it back.
    /// </summary>
    public static class CategoryConverter
    {
        #region Category
        public static Category ToServices84(this ZenreTix.CRM.Services.Category source)
        {
            // A null Category converts to null; no default instance is produced.
            if (source == null)
                return (null);

            var target = new Category
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            // Runs last, after all three properties are set, so any value it writes to target wins
            // over the plain assignment.
            CustomConverters.ToServices84(source, target);

            return target;
        }

        public static ZenreTix.CRM.Services.Category FromServices84(this Category source)
        {
            if (source == null)
                return (null);

            var target = new ZenreTix.CRM.Services.Category
            {
                Id = source.Id,
                Value = source.Value,
                Tooltip = source.Tooltip
            };

            CustomConverters.FromServices84(source, target);

            return target;
        }

        public static Category[] ToServices84(this ZenreTix.CRM.Services.Category[] source)
        {
            if (source == null)
                return (null);

            var array = new Category[source.Length];
            
            // The output keeps input order and length. For example, {a, null, b} becomes
            // {converted a, null, converted b}.
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].ToServices84();
            
            return (array);
        }

        public static ZenreTix.CRM.Services.Category[] FromServices84(this Category[] source)
        {
            // A null array yields null, which stays distinguishable from an empty array.
            if (source == null)
                return (null);

            var array = new ZenreTix.CRM.Services.Category[source.Length];
            
            for (int i = 0; i < source.Length; i++)
                array[i] = source[i].FromServices84();
            
            return (array);
        }

        #endregion
    }
}
