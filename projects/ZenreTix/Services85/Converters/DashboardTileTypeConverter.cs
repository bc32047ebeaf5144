/*
 * Translates DashboardTileType between ZenreTix.Data and the unqualified enum by number. The
 * scalar overloads do the cast, and the array overloads loop over them into a new array.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class DashboardTileTypeConverter
    {
        public static DashboardTileType ToServices85(this ZenreTix.Data.DashboardTileType source)
        {
            // Narrowing to short keeps only the number, so matching meanings depend on matching
            // numbers in both enums.
            return (DashboardTileType)(short)source;
        }

        public static ZenreTix.Data.DashboardTileType FromServices85(this DashboardTileType source)
        {
            return (ZenreTix.Data.DashboardTileType)(short)source;
        }

        public static DashboardTileType[] ToServices85(this ZenreTix.Data.DashboardTileType[] source)
        {
            DashboardTileType[] target = new DashboardTileType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        /// <summary>
        /// An empty array returns an empty array, and a null one throws.
        /// </summary>
        public static ZenreTix.Data.DashboardTileType[] FromServices85(this DashboardTileType[] source)
        {
            ZenreTix.Data.DashboardTileType[] target = new ZenreTix.Data.DashboardTileType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
