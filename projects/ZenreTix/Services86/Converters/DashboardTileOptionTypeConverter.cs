/*
 * Moves DashboardTileOptionType values across the boundary between ZenreTix.Data and Services86.
 * The array methods rely on the scalar methods, so a change to how one value converts is picked up
 * by both array directions.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class DashboardTileOptionTypeConverter
{
    public static DashboardTileOptionType ToServices86(this ZenreTix.Data.DashboardTileOptionType source)
    {
        return (DashboardTileOptionType)source;
    }

    public static ZenreTix.Data.DashboardTileOptionType FromServices86(this DashboardTileOptionType source)
    {
        return (ZenreTix.Data.DashboardTileOptionType)source;
    }

    public static DashboardTileOptionType[] ToServices86(this ZenreTix.Data.DashboardTileOptionType[] source)
    {
        var converted = new DashboardTileOptionType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.DashboardTileOptionType[] FromServices86(this DashboardTileOptionType[] source)
    {
        // A null source throws here when Length is read, before anything is allocated; otherwise
        // index j in the result comes from index j in the source, so order and length are
        // preserved.
        var converted = new ZenreTix.Data.DashboardTileOptionType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
