/*
 * Converts DashboardTileOptionType between ZenreTix.Data and the unqualified enum in both
 * directions by casting through short. For arrays, it allocates a result of equal length and
 * converts index by index through the single-value overloads, leaving the source array unchanged.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class DashboardTileOptionTypeConverter
    {
        public static DashboardTileOptionType ToServices85(this ZenreTix.Data.DashboardTileOptionType source)
        {
            // If the two enums number their members differently, the result is the member with the
            // same number, not the one with the same name.
            return (DashboardTileOptionType)(short)source;
        }

        public static ZenreTix.Data.DashboardTileOptionType FromServices85(this DashboardTileOptionType source)
        {
            return (ZenreTix.Data.DashboardTileOptionType)(short)source;
        }

        public static DashboardTileOptionType[] ToServices85(this ZenreTix.Data.DashboardTileOptionType[] source)
        {
            DashboardTileOptionType[] target = new DashboardTileOptionType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.DashboardTileOptionType[] FromServices85(this DashboardTileOptionType[] source)
        {
            ZenreTix.Data.DashboardTileOptionType[] target = new ZenreTix.Data.DashboardTileOptionType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
