/*
 * Converts statistics data sets between CRM.Services and Services84. Label and Description are
 * copied directly, and Values is passed to the conversion extension for its type. Each
 * single-object method ends with the CustomConverters pair hook. The array methods run the
 * single-object methods for each element.
 */
namespace ZenreTix.Services84.Converters
{
    public static class StatisticsDataSetConverter
    {
        /// <summary>
        /// Returns null for a null source; otherwise it always builds a new StatisticsDataSet.
        /// </summary>
        public static StatisticsDataSet ToServices84(this CRM.Services.StatisticsDataSet source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new StatisticsDataSet
            {
                Label = source.Label,
                Values = source.Values.ToServices84(),
                Description = source.Description,
            };

            // Runs after Values has been converted, so the hook sees the finished target.
            CustomConverters.ToServices84(source, target);
            return target;
        }

        public static CRM.Services.StatisticsDataSet FromServices84(this StatisticsDataSet source)
        {
            if (source is null)
            {
                return null;
            }

            var target = new CRM.Services.StatisticsDataSet
            {
                Label = source.Label,
                Values = source.Values.FromServices84(),
                Description = source.Description,
            };

            CustomConverters.FromServices84(source, target);
            return target;
        }

        /// <summary>
        /// A null array returns null. Otherwise each slot maps to the same index in the result, and
        /// null entries pass through.
        /// </summary>
        public static StatisticsDataSet[] ToServices84(this CRM.Services.StatisticsDataSet[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new StatisticsDataSet[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].ToServices84();
            }

            return target;
        }

        public static CRM.Services.StatisticsDataSet[] FromServices84(this StatisticsDataSet[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new CRM.Services.StatisticsDataSet[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                target[i] = source[i].FromServices84();
            }

            return target;
        }
    }
}
