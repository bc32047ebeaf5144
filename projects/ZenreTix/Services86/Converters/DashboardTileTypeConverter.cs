/*
 * Converts DashboardTileType between the ZenreTix.Data and Services86 types, either for one value
 * or for an array. The scalar methods are casts, and the array methods create a new array and
 * convert each element in order.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class DashboardTileTypeConverter
{
    /// <summary>
    /// Being an extension on the data-layer type, this is also what the array overload below
    /// invokes for each element.
    /// </summary>
    public static DashboardTileType ToServices86(this ZenreTix.Data.DashboardTileType source)
    {
        return (DashboardTileType)source;
    }

    public static ZenreTix.Data.DashboardTileType FromServices86(this DashboardTileType source)
    {
        return (ZenreTix.Data.DashboardTileType)source;
    }

    public static DashboardTileType[] ToServices86(this ZenreTix.Data.DashboardTileType[] source)
    {
        var converted = new DashboardTileType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.DashboardTileType[] FromServices86(this DashboardTileType[] source)
    {
        var converted = new ZenreTix.Data.DashboardTileType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
