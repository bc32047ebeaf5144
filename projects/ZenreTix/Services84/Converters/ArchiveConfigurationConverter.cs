/*
 * Converts an archive configuration between the CRM.Services model and the Services84 model. Each
 * of its three parts (column info, entity info and order-by info) goes through its own extension,
 * and then CustomConverters is called with source and target. The array methods apply the
 * single-object methods to each element.
 */
namespace ZenreTix.Services84.Converters
{
    public static class ArchiveConfigurationConverter
    {
        /// <summary>
        /// Null yields null. Each part passes through its own ToServices84 extension before
        /// CustomConverters runs on the filled target.
        /// </summary>
        public static ArchiveConfiguration ToServices84(this ZenreTix.CRM.Services.ArchiveConfiguration source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ArchiveConfiguration
            {
                ArchiveColumnInfo = source.ArchiveColumnInfo.ToServices84(),
                ArchiveEntityInfo = source.ArchiveEntityInfo.ToServices84(),
                ArchiveOrderByInfo = source.ArchiveOrderByInfo.ToServices84()
            };
            CustomConverters.ToServices84(source, target);
            return target;
        }

        /// <summary>
        /// Reverse direction: the parts go through FromServices84, and CustomConverters again runs
        /// only after the initializer.
        /// </summary>
        public static ZenreTix.CRM.Services.ArchiveConfiguration FromServices84(this ArchiveConfiguration source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ArchiveConfiguration
            {
                ArchiveColumnInfo = source.ArchiveColumnInfo.FromServices84(),
                ArchiveEntityInfo = source.ArchiveEntityInfo.FromServices84(),
                ArchiveOrderByInfo = source.ArchiveOrderByInfo.FromServices84()
            };
            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// Produces one output per input at the same index. Null entries and a null array come back
        /// as null.
        /// </summary>
        public static ArchiveConfiguration[] ToServices84(this ZenreTix.CRM.Services.ArchiveConfiguration[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ArchiveConfiguration[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = ToServices84(source[i]);
            }

            return targetArray;
        }

        public static ZenreTix.CRM.Services.ArchiveConfiguration[] FromServices84(this ArchiveConfiguration[] source)
        {
            if (source == null)
            {
                return null;
            }

            var targetArray = new ZenreTix.CRM.Services.ArchiveConfiguration[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                targetArray[i] = FromServices84(source[i]);
            }

            return targetArray;
        }
    }

}
