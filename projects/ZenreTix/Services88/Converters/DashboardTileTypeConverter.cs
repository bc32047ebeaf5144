/*
 * Converts DashboardTileType in both directions between ZenreTix.Data.DashboardTileType and the
 * unqualified DashboardTileType used here. Array overloads hand each element to the single-value
 * casts, so each input element gives one output element at the same index.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class DashboardTileTypeConverter
    {

        /// <summary>
        /// With enum types this is a numeric cast, so both enums must keep the same numbers for the
        /// same members.
        /// </summary>
        public static DashboardTileType ToServices88(this ZenreTix.Data.DashboardTileType source)
        {
            return (DashboardTileType)source;
        }

        public static ZenreTix.Data.DashboardTileType FromServices88(this DashboardTileType source)
        {
            return (ZenreTix.Data.DashboardTileType)source;
        }

        public static DashboardTileType[] ToServices88(this ZenreTix.Data.DashboardTileType[] source)
        {
            // An empty array yields a new empty array; null yields null.
            if (source == null) { return null; }
            DashboardTileType[] array = new DashboardTileType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.DashboardTileType[] FromServices88(this DashboardTileType[] source)
        {
            if (source == null) { return null; }
            ZenreTix.Data.DashboardTileType[] array = new ZenreTix.Data.DashboardTileType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
