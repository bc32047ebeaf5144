/*
 * Converts DashboardLayout between ZenreTix.Data and the unqualified enum by number through short,
 * in both directions. The array overloads return a new array whose element at each index is the
 * scalar conversion of the input's element at that index.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class DashboardLayoutConverter
    {
        public static DashboardLayout ToServices85(this ZenreTix.Data.DashboardLayout source)
        {
            return (DashboardLayout)(short)source;
        }

        public static ZenreTix.Data.DashboardLayout FromServices85(this DashboardLayout source)
        {
            return (ZenreTix.Data.DashboardLayout)(short)source;
        }

        public static DashboardLayout[] ToServices85(this ZenreTix.Data.DashboardLayout[] source)
        {
            DashboardLayout[] target = new DashboardLayout[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        /// <summary>
        /// A null array throws at source.Length, before any result array exists.
        /// </summary>
        public static ZenreTix.Data.DashboardLayout[] FromServices85(this DashboardLayout[] source)
        {
            ZenreTix.Data.DashboardLayout[] target = new ZenreTix.Data.DashboardLayout[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
