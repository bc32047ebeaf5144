/*
 * Maps DashboardTileOptionType between ZenreTix.Data.DashboardTileOptionType and the unqualified
 * DashboardTileOptionType used here, for single values and whole arrays in either direction. Each
 * array overload follows one pattern: return null for null, otherwise cast element by element into
 * a new array of the same length.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class DashboardTileOptionTypeConverter
    {

        public static DashboardTileOptionType ToServices88(this ZenreTix.Data.DashboardTileOptionType source)
        {
            return (DashboardTileOptionType)source;
        }

        /// <summary>
        /// For enums this cast keeps the number; a value with no named member is passed on, not
        /// rejected.
        /// </summary>
        public static ZenreTix.Data.DashboardTileOptionType FromServices88(this DashboardTileOptionType source)
        {
            return (ZenreTix.Data.DashboardTileOptionType)source;
        }

        public static DashboardTileOptionType[] ToServices88(this ZenreTix.Data.DashboardTileOptionType[] source)
        {
            if (source == null) { return null; }
            DashboardTileOptionType[] array = new DashboardTileOptionType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.DashboardTileOptionType[] FromServices88(this DashboardTileOptionType[] source)
        {
            if (source == null) { return null; }
            ZenreTix.Data.DashboardTileOptionType[] array = new ZenreTix.Data.DashboardTileOptionType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
