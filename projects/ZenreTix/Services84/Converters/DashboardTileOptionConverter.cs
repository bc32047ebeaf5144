/*
 * Converts dashboard tile options between CRM.Services and Services84 in both directions. Name,
 * Description, ListName, Value and DefaultDataOption are copied directly, while Type and ListItems
 * are passed to the conversion extensions for their types. The CustomConverters pair hook then
 * runs on the finished target. The array overloads call the single-option methods per element.
 */
using System;

namespace ZenreTix.Services84.Converters
{
    public static class DashboardTileOptionConverter
    {
        /// <summary>
        /// Returns null for a null option; otherwise it builds a new DashboardTileOption.
        /// </summary>
        public static DashboardTileOption ToServices84(this CRM.Services.DashboardTileOption source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new DashboardTileOption
            {
                Name = source.Name,
                Description = source.Description,
                Type = source.Type.ToServices84(),
                ListName = source.ListName,
                ListItems = source.ListItems.ToServices84(),
                Value = source.Value,
                DefaultDataOption = source.DefaultDataOption,
            };

            // Called last, so a value set by the hook replaces the one from the initializer.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static CRM.Services.DashboardTileOption FromServices84(this DashboardTileOption source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new CRM.Services.DashboardTileOption
            {
                Name = source.Name,
                Description = source.Description,
                Type = source.Type.FromServices84(),
                ListName = source.ListName,
                ListItems = source.ListItems.FromServices84(),
                Value = source.Value,
                DefaultDataOption = source.DefaultDataOption,
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// A null array returns null. Otherwise the result has the same length, each slot holds the
        /// conversion of the matching input slot, and null elements stay null.
        /// </summary>
        public static DashboardTileOption[] ToServices84(this CRM.Services.DashboardTileOption[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new DashboardTileOption[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].ToServices84();
            }

            return target;
        }

        public static CRM.Services.DashboardTileOption[] FromServices84(this DashboardTileOption[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CRM.Services.DashboardTileOption[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].FromServices84();
            }

            return target;
        }
    }
}
