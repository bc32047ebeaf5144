/*
 * Maps StatusMonitorPeriods between CRM.Services and Services87 in both directions, for single
 * objects and arrays. The three properties Period1, Period2 and Period3 are copied directly, and
 * each converted object is then passed with its source to CustomConverters.
 */
namespace ZenreTix.Services87.Converters
{
    public static class StatusMonitorPeriodsConverter
    {
        public static ZenreTix.Services87.StatusMonitorPeriods ToServices87(this ZenreTix.CRM.Services.StatusMonitorPeriods source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.StatusMonitorPeriods
            {
                Period1 = source.Period1,
                Period2 = source.Period2,
                Period3 = source.Period3,
            };
            // Runs after the three periods are set, so any value it writes replaces the copied
            // one.
            CustomConverters.ToServices87(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.StatusMonitorPeriods FromServices87(this ZenreTix.Services87.StatusMonitorPeriods source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new CRM.Services.StatusMonitorPeriods
            {
                Period1 = source.Period1,
                Period2 = source.Period2,
                Period3 = source.Period3,
            };
            CustomConverters.FromServices87(source, result);

            return result;
        }

        /// <summary>
        /// Returns null when source is null; otherwise builds an array of the same length,
        /// converting index by index. A null element yields null at that index, so two inputs with
        /// the first null give null followed by a converted object.
        /// </summary>
        public static ZenreTix.Services87.StatusMonitorPeriods[] ToServices87(this ZenreTix.CRM.Services.StatusMonitorPeriods[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.Services87.StatusMonitorPeriods[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].ToServices87();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.StatusMonitorPeriods[] FromServices87(this ZenreTix.Services87.StatusMonitorPeriods[] source)
        {
            if (source is null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.StatusMonitorPeriods[source.Length];
            for (int ii = 0; ii < source.Length; ii++)
            {
                result[ii] = source[ii].FromServices87();
            }

            return result;
        }
    }
}
