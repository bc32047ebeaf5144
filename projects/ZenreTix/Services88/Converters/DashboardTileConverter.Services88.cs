/*
 * Maps DashboardTile between the ZenreTix.CRM.Services type and the unqualified type in both
 * directions. Identifiers, captions, flags and Config are assigned as they are. Type, EntityType,
 * Options and VisibleFor go through their own ToServices88 or FromServices88 extensions instead of
 * direct assignment. CustomConverters then gets the source and the result, and the array methods
 * apply the single-object conversion slot by slot.
 */
#nullable enable
using ZenreTix.CRM.Services;
namespace ZenreTix.Services88.Converters
{
    using System;

    using ZenreTix;

    public static class DashboardTileConverter
    {
        public static DashboardTile? ToServices88(this ZenreTix.CRM.Services.DashboardTile? source)
        {
            // Null tile in, null tile out.
            if (source == null)
            {
                return null;
            }
            // The nested members are converted inside the initialiser, so an exception from any of
            // their converters propagates before CustomConverters is reached.
            var result = new DashboardTile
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
                Type = source.Type.ToServices88(),
                EntityType = source.EntityType.ToServices88(),
                Options = source.Options.ToServices88(),
                VisibleFor = source.VisibleFor.ToServices88(),
            };
            // The hook sees the result only after all fourteen members are set.
            CustomConverters.ToServices88(source, result);
            return result;
        }
        
        public static ZenreTix.CRM.Services.DashboardTile? FromServices88(this DashboardTile? source)
        {
            if (source == null)
            {
                return null;
            }
            // This initialiser must list the same fourteen members, with FromServices88 on the
            // same four nested ones, or values are lost on a round trip.
            var result = new ZenreTix.CRM.Services.DashboardTile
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
                Type = source.Type.FromServices88(),
                EntityType = source.EntityType.FromServices88(),
                Options = source.Options.FromServices88(),
                VisibleFor = source.VisibleFor.FromServices88(),
            };
            CustomConverters.FromServices88(source, result);
            return result;
        }
        
        public static DashboardTile?[]? ToServices88(this ZenreTix.CRM.Services.DashboardTile?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Same length as the source, null slots are kept, and an empty array gives an empty
            // array.
            var result = new DashboardTile?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        
        public static ZenreTix.CRM.Services.DashboardTile?[]? FromServices88(this DashboardTile?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Mirrors the loop above for the reverse direction.
            var result = new ZenreTix.CRM.Services.DashboardTile?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
