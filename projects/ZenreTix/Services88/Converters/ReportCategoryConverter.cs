/*
 * Converts ReportCategory both ways between ZenreTix.Data.ReportCategory and the unqualified
 * ReportCategory used here. Single values are cast. Arrays become new arrays of equal length,
 * filled index by index through the single-value casts.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class ReportCategoryConverter
    {

        /// <summary>
        /// For enums the cast keeps the number and ignores names.
        /// </summary>
        public static ReportCategory ToServices88(this ZenreTix.Data.ReportCategory source)
        {
            return (ReportCategory)source;
        }

        public static ZenreTix.Data.ReportCategory FromServices88(this ReportCategory source)
        {
            return (ZenreTix.Data.ReportCategory)source;
        }

        public static ReportCategory[] ToServices88(this ZenreTix.Data.ReportCategory[] source)
        {
            // Null short-circuits to null, so source.Length is never read on null; empty gives
            // empty.
            if (source == null) { return null; }
            ReportCategory[] array = new ReportCategory[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.ReportCategory[] FromServices88(this ReportCategory[] source)
        {
            if (source == null) { return null; }
            ZenreTix.Data.ReportCategory[] array = new ZenreTix.Data.ReportCategory[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }
    }
}
