/*
 * Provides two-way conversion of DashboardTileEntityType between the data-layer type and the
 * Services86 type. Single values are cast directly. Arrays are copied into a new array of the
 * target type, and each element is converted with the matching single-value method.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class DashboardTileEntityTypeConverter
{
    public static DashboardTileEntityType ToServices86(this ZenreTix.Data.DashboardTileEntityType source)
    {
        // For enum types the numeric value crosses unchanged, so a value the target does not name
        // still passes through.
        return (DashboardTileEntityType)source;
    }

    public static ZenreTix.Data.DashboardTileEntityType FromServices86(this DashboardTileEntityType source)
    {
        return (ZenreTix.Data.DashboardTileEntityType)source;
    }

    public static DashboardTileEntityType[] ToServices86(this ZenreTix.Data.DashboardTileEntityType[] source)
    {
        var converted = new DashboardTileEntityType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.DashboardTileEntityType[] FromServices86(this DashboardTileEntityType[] source)
    {
        var converted = new ZenreTix.Data.DashboardTileEntityType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
