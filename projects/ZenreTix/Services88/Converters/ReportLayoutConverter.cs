/*
 * Converts ReportLayout between ZenreTix.Data.ReportLayout and the unqualified ReportLayout used
 * here, one value or one array at a time. Array overloads fill a new array by calling the
 * single-value cast for each index.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class ReportLayoutConverter
    {

        /// <summary>
        /// For enum types the cast maps by number: layout value 2 becomes 2.
        /// </summary>
        public static ReportLayout ToServices88(this ZenreTix.Data.ReportLayout source)
        {
            return (ReportLayout)source;
        }

        public static ZenreTix.Data.ReportLayout FromServices88(this ReportLayout source)
        {
            return (ZenreTix.Data.ReportLayout)source;
        }

        public static ReportLayout[] ToServices88(this ZenreTix.Data.ReportLayout[] source)
        {
            if (source == null) { return null; }
            ReportLayout[] array = new ReportLayout[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.ReportLayout[] FromServices88(this ReportLayout[] source)
        {
            // A null array returns null instead of throwing.
            if (source == null) { return null; }
            ZenreTix.Data.ReportLayout[] array = new ZenreTix.Data.ReportLayout[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }
    }
}
