/*
 * Converts dashboard tiles between CRM.Services and Services84. Ten members are copied directly,
 * including the Config value. Type, EntityType, Options and VisibleFor are passed to the
 * conversion extensions for their own types. A CustomConverters pair hook finishes each
 * single-tile conversion, and the array overloads run the single-tile methods for every element.
 */
using System;

namespace ZenreTix.Services84.Converters
{
    public static class DashboardTileConverter
    {
        /// <summary>
        /// Returns null for a null tile. Otherwise it builds a new DashboardTile.
        /// </summary>
        public static DashboardTile ToServices84(this CRM.Services.DashboardTile source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new DashboardTile
            {
                DashboardTileId = source.DashboardTileId,
                Caption = source.Caption,
                Description = source.Description,
                ChartName = source.ChartName,
                ChartId = source.ChartId,
                IsDefault = source.IsDefault,
                AssociateId = source.AssociateId,
                GroupId = source.GroupId,
                SelectionId = source.SelectionId,
                Config = source.Config,
                Type = source.Type.ToServices84(),
                EntityType = source.EntityType.ToServices84(),
                Options = source.Options.ToServices84(),
                VisibleFor = source.VisibleFor.ToServices84(),
            };

            // Runs after the nested members have been converted, so anything it sets overrides the
            // initializer.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Mirrors ToServices84. Keep the two initializers listing the same members, or a member is
        /// dropped on one leg of a round trip.
        /// </summary>
        public static CRM.Services.DashboardTile FromServices84(this DashboardTile source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new CRM.Services.DashboardTile
            {
                DashboardTileId = source.DashboardTileId,
                Caption = source.Caption,
                Description = source.Description,
                ChartName = source.ChartName,
                ChartId = source.ChartId,
                IsDefault = source.IsDefault,
                AssociateId = source.AssociateId,
                GroupId = source.GroupId,
                SelectionId = source.SelectionId,
                Config = source.Config,
                Type = source.Type.FromServices84(),
                EntityType = source.EntityType.FromServices84(),
                Options = source.Options.FromServices84(),
                VisibleFor = source.VisibleFor.FromServices84(),
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// A null array returns null. An empty array gives an empty array, and a null element gives
        /// a null slot.
        /// </summary>
        public static DashboardTile[] ToServices84(this CRM.Services.DashboardTile[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new DashboardTile[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].ToServices84();
            }

            return target;
        }

        public static CRM.Services.DashboardTile[] FromServices84(this DashboardTile[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CRM.Services.DashboardTile[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].FromServices84();
            }

            return target;
        }
    }
}
