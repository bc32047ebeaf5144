/*
 * Converts sort instructions (a column name and a direction) between the CRM.ArchiveLists and
 * Services84 models, one object or an array. Direction goes through its own extension in each
 * direction. No CustomConverters step follows, so these assignments are the whole mapping.
 */
namespace ZenreTix.Services84.Converters
{
    public static class ArchiveOrderByInfoConverter
    {
        /// <summary>
        /// Null yields null. Name is copied as is, and Direction is converted by its ToServices84
        /// extension.
        /// </summary>
        public static ArchiveOrderByInfo ToServices84(this ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ArchiveOrderByInfo
            {
                Name = source.Name,
                Direction = source.Direction.ToServices84()
            };
            return target;
        }

        public static ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo FromServices84(this ArchiveOrderByInfo source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo
            {
                Name = source.Name,
                Direction = source.Direction.FromServices84()
            };
            return target;
        }

        /// <summary>
        /// Entry order is kept index for index. Null entries and a null array come back as null.
        /// </summary>
        public static ArchiveOrderByInfo[] ToServices84(this ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ArchiveOrderByInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = ToServices84(source[i]);
            }

            return targetArray;
        }

        /// <summary>
        /// Reverse of the array conversion above. An empty array gives an empty array.
        /// </summary>
        public static ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[] FromServices84(this ArchiveOrderByInfo[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ZenreTix.CRM.ArchiveLists.ArchiveOrderByInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = FromServices84(source[i]);
            }

            return targetArray;
        }
    }

}
