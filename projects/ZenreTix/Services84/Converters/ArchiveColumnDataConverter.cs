/*
 * Copies archive column data (display value, tooltip hint and link hint) between the
 * CRM.ArchiveLists model and the Services84 model, as single objects or arrays. Neither direction
 * calls CustomConverters, so the three assignments are the whole mapping.
 */
namespace ZenreTix.Services84.Converters
{
    public static class ArchiveColumnDataConverter
    {
        /// <summary>
        /// Null yields null. Otherwise a new target receives the three values as they are, with no
        /// conversion.
        /// </summary>
        public static ArchiveColumnData ToServices84(this ZenreTix.CRM.ArchiveLists.ArchiveColumnData source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ArchiveColumnData
            {
                DisplayValue = source.DisplayValue,
                TooltipHint = source.TooltipHint,
                LinkHint = source.LinkHint
            };
            return target;
        }

        public static ZenreTix.CRM.ArchiveLists.ArchiveColumnData FromServices84(this ArchiveColumnData source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.ArchiveLists.ArchiveColumnData
            {
                DisplayValue = source.DisplayValue,
                TooltipHint = source.TooltipHint,
                LinkHint = source.LinkHint
            };
            return target;
        }

        /// <summary>
        /// Each element goes through the single-object method, so null entries stay null and length
        /// and order are kept. A null array yields null.
        /// </summary>
        public static ArchiveColumnData[] ToServices84(this ZenreTix.CRM.ArchiveLists.ArchiveColumnData[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ArchiveColumnData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = ToServices84(source[i]);
            }

            return targetArray;
        }

        /// <summary>
        /// Reverse of the array method above, with the same behaviour for null and empty arrays.
        /// </summary>
        public static ZenreTix.CRM.ArchiveLists.ArchiveColumnData[] FromServices84(this ArchiveColumnData[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ZenreTix.CRM.ArchiveLists.ArchiveColumnData[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = FromServices84(source[i]);
            }

            return targetArray;
        }
    }

}
