/*
 * Converts DashboardTileEntityType between ZenreTix.Data.DashboardTileEntityType and the
 * unqualified DashboardTileEntityType used here. The two single-value methods are plain casts. The
 * two array methods allocate a new array and fill it through those casts, so the caller's array is
 * left as it was.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class DashboardTileEntityTypeConverter
    {

        /// <summary>
        /// If both types are enums the cast is numeric: value 4 stays 4 even if the two enums name
        /// it differently.
        /// </summary>
        public static DashboardTileEntityType ToServices88(this ZenreTix.Data.DashboardTileEntityType source)
        {
            return (DashboardTileEntityType)source;
        }

        public static ZenreTix.Data.DashboardTileEntityType FromServices88(this DashboardTileEntityType source)
        {
            return (ZenreTix.Data.DashboardTileEntityType)source;
        }

        public static DashboardTileEntityType[] ToServices88(this ZenreTix.Data.DashboardTileEntityType[] source)
        {
            if (source == null) { return null; }
            DashboardTileEntityType[] array = new DashboardTileEntityType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.DashboardTileEntityType[] FromServices88(this DashboardTileEntityType[] source)
        {
            if (source == null) { return null; }
            ZenreTix.Data.DashboardTileEntityType[] array = new ZenreTix.Data.DashboardTileEntityType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
