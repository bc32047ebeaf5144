/*
 * Moves DashboardLayout values both ways between ZenreTix.Data.DashboardLayout and the unqualified
 * DashboardLayout used here. Arrays go through a loop that calls the matching single-value method
 * for every index, so order and length are kept.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class DashboardLayoutConverter
    {

        /// <summary>
        /// For enum types the cast maps by underlying number, not by member name.
        /// </summary>
        public static DashboardLayout ToServices88(this ZenreTix.Data.DashboardLayout source)
        {
            return (DashboardLayout)source;
        }

        public static ZenreTix.Data.DashboardLayout FromServices88(this DashboardLayout source)
        {
            return (ZenreTix.Data.DashboardLayout)source;
        }

        public static DashboardLayout[] ToServices88(this ZenreTix.Data.DashboardLayout[] source)
        {
            if (source == null) { return null; }
            DashboardLayout[] array = new DashboardLayout[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.DashboardLayout[] FromServices88(this DashboardLayout[] source)
        {
            // Null input short-circuits to null before source.Length is read.
            if (source == null) { return null; }
            ZenreTix.Data.DashboardLayout[] array = new ZenreTix.Data.DashboardLayout[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
