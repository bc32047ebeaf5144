/*
 * Converts ReportPaperOrientation in both directions between ZenreTix.Data.ReportPaperOrientation
 * and the unqualified ReportPaperOrientation used here. The array overloads return null for null.
 * Otherwise they allocate a same-length array and cast each element through the single-value
 * overload, so order is preserved.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class ReportPaperOrientationConverter
    {

        /// <summary>
        /// For enum types the cast is by underlying number, so a value named differently on each
        /// side still maps by its number.
        /// </summary>
        public static ReportPaperOrientation ToServices88(this ZenreTix.Data.ReportPaperOrientation source)
        {
            return (ReportPaperOrientation)source;
        }

        public static ZenreTix.Data.ReportPaperOrientation FromServices88(this ReportPaperOrientation source)
        {
            return (ZenreTix.Data.ReportPaperOrientation)source;
        }

        public static ReportPaperOrientation[] ToServices88(this ZenreTix.Data.ReportPaperOrientation[] source)
        {
            if (source == null) { return null; }
            ReportPaperOrientation[] array = new ReportPaperOrientation[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.ReportPaperOrientation[] FromServices88(this ReportPaperOrientation[] source)
        {
            if (source == null) { return null; }
            ZenreTix.Data.ReportPaperOrientation[] array = new ZenreTix.Data.ReportPaperOrientation[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }
    }
}
