/*
 * Converts an archive list result (a row count plus its rows) between the CRM.Services and
 * Services84 models, then calls CustomConverters with source and target. The rows go through their
 * own conversion extension. The array methods repeat the single-object conversion for each
 * element.
 */
namespace ZenreTix.Services84.Converters
{
    public static class ArchiveListResultConverter
    {
        public static ArchiveListResult ToServices84(this ZenreTix.CRM.Services.ArchiveListResult source)
        {
            if (source == null)
            {
                return null;
            }

            // RowCount is copied, not recomputed from Rows, so the two can differ. A result with
            // RowCount 50 and 10 rows keeps both numbers as they are.
            var target = new ArchiveListResult
            {
                RowCount = source.RowCount,
                Rows = source.Rows.ToServices84()
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ArchiveListResult FromServices84(this ArchiveListResult source)
        {
            if (source == null)
            {
                return null;
            }

            // The reverse mapping. CustomConverters runs after RowCount and Rows are set.
            var target = new ZenreTix.CRM.Services.ArchiveListResult
            {
                RowCount = source.RowCount,
                Rows = source.Rows.FromServices84()
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        public static ArchiveListResult[] ToServices84(this ZenreTix.CRM.Services.ArchiveListResult[] source)
        {
            if (source == null)
            {
                return null;
            }

            // Creates a new array of the same length, filled index by index. Null entries remain
            // null.
            var targetArray = new ArchiveListResult[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = ToServices84(source[i]);
            }

            return targetArray;
        }

        public static ZenreTix.CRM.Services.ArchiveListResult[] FromServices84(this ArchiveListResult[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ZenreTix.CRM.Services.ArchiveListResult[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = FromServices84(source[i]);
            }

            return targetArray;
        }
    }

}
