/*
 * Copies archive column data between the ZenreTix.CRM.ArchiveLists type and the Services86 type,
 * in both directions, one at a time or as arrays. Each single-item method copies DisplayValue,
 * TooltipHint and LinkHint straight across. It makes no CustomConverters call, so nothing runs
 * after those three assignments. A null input gives null at both levels.
 */
namespace ZenreTix.Services86.Converters
{
    using SOVCALC = ZenreTix.CRM.ArchiveLists;
    
    public static class ArchiveColumnDataConverter
    {
        public static ZenreTix.Services86.ArchiveColumnData ToServices86(this SOVCALC.ArchiveColumnData source)
        {
            if (source == null)
            {
                return null;
            }
            // All three members are assigned as they are, with no trimming or defaulting, so a
            // null hint stays null in the result.
            var target = new ZenreTix.Services86.ArchiveColumnData
            {
                DisplayValue = source.DisplayValue,
                TooltipHint = source.TooltipHint,
                LinkHint = source.LinkHint,
            };
            return target;
        }

        public static SOVCALC.ArchiveColumnData FromServices86(this ZenreTix.Services86.ArchiveColumnData source)
        {
            if (source == null)
            {
                return null;
            }
            var target = new SOVCALC.ArchiveColumnData
            {
                DisplayValue = source.DisplayValue,
                TooltipHint = source.TooltipHint,
                LinkHint = source.LinkHint,
            };
            return target;
        }

        /// <summary>
        /// Inside the loop, source[i] has the element type, so the call binds to the single-item
        /// overload rather than to this array overload.
        /// </summary>
        public static ZenreTix.Services86.ArchiveColumnData[] ToServices86(this SOVCALC.ArchiveColumnData[] source)
        {
            if (source == null)
            {
                return null;
            }
            ZenreTix.Services86.ArchiveColumnData[] target = new ZenreTix.Services86.ArchiveColumnData[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }
            return target;
        }

        /// <summary>
        /// Slot order and count are kept: input element i becomes output element i, and a null slot
        /// stays null.
        /// </summary>
        public static SOVCALC.ArchiveColumnData[] FromServices86(this ZenreTix.Services86.ArchiveColumnData[] source)
        {
            if (source == null)
            {
                return null;
            }
            SOVCALC.ArchiveColumnData[] target = new SOVCALC.ArchiveColumnData[source.Length];
            for (int i=0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }
            return target;
        }
    }
}
