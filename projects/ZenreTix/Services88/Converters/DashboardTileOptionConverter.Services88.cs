/*
 * Converts DashboardTileOption between the ZenreTix.CRM.Services type and the unqualified type in
 * both directions. Type and ListItems are passed through their own conversion extensions. Name,
 * Description, ListName, Value and DefaultDataOption are assigned directly. CustomConverters then
 * receives both objects, and the array overloads repeat the single conversion for each element.
 */
#nullable enable
using ZenreTix.CRM.Services;
namespace ZenreTix.Services88.Converters
{
    using System;

    using ZenreTix;

    public static class DashboardTileOptionConverter
    {
        public static DashboardTileOption? ToServices88(this ZenreTix.CRM.Services.DashboardTileOption? source)
        {
            // Null in, null out.
            if (source == null)
            {
                return null;
            }
            // Type and ListItems are converted while the initialiser runs, so an exception from
            // either propagates before any result is returned.
            var result = new DashboardTileOption
            {
                Name = source.Name,
                Description = source.Description,
                Type = source.Type.ToServices88(),
                ListName = source.ListName,
                ListItems = source.ListItems.ToServices88(),
                Value = source.Value,
                DefaultDataOption = source.DefaultDataOption,
            };
            // Runs last, after all seven members are assigned.
            CustomConverters.ToServices88(source, result);
            return result;
        }
        
        public static ZenreTix.CRM.Services.DashboardTileOption? FromServices88(this DashboardTileOption? source)
        {
            if (source == null)
            {
                return null;
            }
            var result = new ZenreTix.CRM.Services.DashboardTileOption
            {
                Name = source.Name,
                Description = source.Description,
                Type = source.Type.FromServices88(),
                ListName = source.ListName,
                ListItems = source.ListItems.FromServices88(),
                Value = source.Value,
                DefaultDataOption = source.DefaultDataOption,
            };
            CustomConverters.FromServices88(source, result);
            return result;
        }
        
        public static DashboardTileOption?[]? ToServices88(this ZenreTix.CRM.Services.DashboardTileOption?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Result length equals source length, and positions and null slots are preserved.
            var result = new DashboardTileOption?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices88();
            }
            return result;
        }
        
        public static ZenreTix.CRM.Services.DashboardTileOption?[]? FromServices88(this DashboardTileOption?[]? source)
        {
            if (source == null)
            {
                return null;
            }
            // Same rule for the FromServices88 direction.
            var result = new ZenreTix.CRM.Services.DashboardTileOption?[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].FromServices88();
            }
            return result;
        }
    }
}
