/*
 * Maps DashboardTileEntityType values between ZenreTix.Data and the unqualified enum by numeric
 * value, one at a time or for whole arrays. Each array method sizes its result from source.Length
 * and converts every element with the scalar method, so order and count are kept.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class DashboardTileEntityTypeConverter
    {
        public static DashboardTileEntityType ToServices85(this ZenreTix.Data.DashboardTileEntityType source)
        {
            // Only the number crosses the cast, so a value the target does not define still
            // converts without error.
            return (DashboardTileEntityType)(short)source;
        }

        public static ZenreTix.Data.DashboardTileEntityType FromServices85(this DashboardTileEntityType source)
        {
            return (ZenreTix.Data.DashboardTileEntityType)(short)source;
        }

        public static DashboardTileEntityType[] ToServices85(this ZenreTix.Data.DashboardTileEntityType[] source)
        {
            DashboardTileEntityType[] target = new DashboardTileEntityType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.DashboardTileEntityType[] FromServices85(this DashboardTileEntityType[] source)
        {
            ZenreTix.Data.DashboardTileEntityType[] target = new ZenreTix.Data.DashboardTileEntityType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
