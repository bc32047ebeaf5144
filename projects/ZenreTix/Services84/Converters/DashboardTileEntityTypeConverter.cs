/*
 * Maps DashboardTileEntityType between the ZenreTix.Data enum and the unqualified enum by numeric
 * value. The array overloads walk the input once and convert each element with the single-value
 * overload, keeping order.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class DashboardTileEntityTypeConverter
    {
        public static DashboardTileEntityType ToServices84(this ZenreTix.Data.DashboardTileEntityType source)
        {
            // The cast through short requires both enums to keep their numbers inside short range;
            // an unchecked cast from a wider underlying type keeps only the low 16 bits.
            return (DashboardTileEntityType)(short)source;
        }
        public static ZenreTix.Data.DashboardTileEntityType FromServices84(this DashboardTileEntityType source)
        {
            return (ZenreTix.Data.DashboardTileEntityType)(short)source;
        }
        public static DashboardTileEntityType[] ToServices84(this ZenreTix.Data.DashboardTileEntityType[] source)
        {
            // The source array is not written to; an empty source returns an empty array.
            var rs = new DashboardTileEntityType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.DashboardTileEntityType[] FromServices84(this DashboardTileEntityType[] source)
        {
            var rs = new ZenreTix.Data.DashboardTileEntityType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
