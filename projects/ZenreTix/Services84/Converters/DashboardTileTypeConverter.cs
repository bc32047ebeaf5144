/*
 * Casts DashboardTileType between the ZenreTix.Data enum and the unqualified enum through short,
 * for single values and for arrays. The array methods convert element by element into a newly
 * allocated array.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class DashboardTileTypeConverter
    {
        public static DashboardTileType ToServices84(this ZenreTix.Data.DashboardTileType source)
        {
            // The number is kept: the member worth 5 becomes the member worth 5, so both enums
            // must assign matching numbers to matching meanings.
            return (DashboardTileType)(short)source;
        }
        public static ZenreTix.Data.DashboardTileType FromServices84(this DashboardTileType source)
        {
            return (ZenreTix.Data.DashboardTileType)(short)source;
        }
        public static DashboardTileType[] ToServices84(this ZenreTix.Data.DashboardTileType[] source)
        {
            // Order and length are kept, and an empty input yields an empty result.
            var rs = new DashboardTileType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.DashboardTileType[] FromServices84(this DashboardTileType[] source)
        {
            var rs = new ZenreTix.Data.DashboardTileType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
