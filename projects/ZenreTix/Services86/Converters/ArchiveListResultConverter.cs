/*
 * Converts archive list results between the ZenreTix.CRM.Services type and the Services86 type,
 * both ways, singly or as arrays. Each single-item method copies RowCount, converts Rows through
 * ArchiveListItemConverter, and then calls CustomConverters with both objects. A null input gives
 * null.
 */
namespace ZenreTix.Services86.Converters
{
    using SOVCSVC = ZenreTix.CRM.Services;
    using SOVSVC = ZenreTix.Services;
    
    public static class ArchiveListResultConverter
    {
        public static ZenreTix.Services86.ArchiveListResult ToServices86(this SOVCSVC.ArchiveListResult source)
        {
            if (source == null)
            {
                return null;
            }
            // RowCount is copied as given and is not recomputed from Rows, so the two keep
            // whatever relation they had in the source.
            var target = new ZenreTix.Services86.ArchiveListResult
            {
                RowCount = source.RowCount,
                Rows = ArchiveListItemConverter.ToServices86(source.Rows),
            };
            // This runs after Rows has been converted, so the hook sees the converted rows.
            CustomConverters.ToServices86(source, target);
            return target;
        }

        public static SOVCSVC.ArchiveListResult FromServices86(this ZenreTix.Services86.ArchiveListResult source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new SOVCSVC.ArchiveListResult
            {
                RowCount = source.RowCount,
                Rows = ArchiveListItemConverter.FromServices86(source.Rows),
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        public static ZenreTix.Services86.ArchiveListResult[] ToServices86(this SOVCSVC.ArchiveListResult[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Each element goes through the single-item overload; a null element gives a null slot
            // at the same index.
            ZenreTix.Services86.ArchiveListResult[] target = new ZenreTix.Services86.ArchiveListResult[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }
            return target;
        }

        public static SOVCSVC.ArchiveListResult[] FromServices86(this ZenreTix.Services86.ArchiveListResult[] source)
        {
            if (source == null)
            {
                return null;
            }
            SOVCSVC.ArchiveListResult[] target = new SOVCSVC.ArchiveListResult[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }
            return target;
        }
    }
}
