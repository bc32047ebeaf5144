/*
 * Converts the three-period status monitor setting between CRM.Services and Services85 in both
 * directions, for single objects and arrays. Each single-object method returns null for null
 * input, copies Period1, Period2 and Period3 by name into a new object, and then passes source and
 * target to CustomConverters for a final step. The array methods map each element through the
 * single-object method.
 */
namespace ZenreTix.Services85.Converters
{
    public static class StatusMonitorPeriodsConverter
    {
        public static ZenreTix.Services85.StatusMonitorPeriods ToServices85(this ZenreTix.CRM.Services.StatusMonitorPeriods source)
        {
            if (source == null)
                return null;
            
            // The periods are copied as they are, with no ordering or range check between them.
            var target = new ZenreTix.Services85.StatusMonitorPeriods
                {
                    Period1 = source.Period1,
                    Period2 = source.Period2,
                    Period3 = source.Period3
                };
            // Called last, so changes it makes to target are kept.
            CustomConverters.ToServices85(source, target);
            return target;
        }
        public static ZenreTix.CRM.Services.StatusMonitorPeriods FromServices85(this ZenreTix.Services85.StatusMonitorPeriods source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.StatusMonitorPeriods
                {
                    Period1 = source.Period1,
                    Period2 = source.Period2,
                    Period3 = source.Period3
                };
            CustomConverters.FromServices85(source, target);
            return target;
        }
        /// <summary>
        /// Null input gives null; the output keeps length and order, and null elements stay null.
        /// </summary>
        public static ZenreTix.Services85.StatusMonitorPeriods[] ToServices85(this ZenreTix.CRM.Services.StatusMonitorPeriods[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.Services85.StatusMonitorPeriods[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = ToServices85(source[index]);
            return target;
        }
        public static ZenreTix.CRM.Services.StatusMonitorPeriods[] FromServices85(this ZenreTix.Services85.StatusMonitorPeriods[] source)
        {
            if (source == null)
                return null;
            
            var target = new ZenreTix.CRM.Services.StatusMonitorPeriods[source.Length];
            for(int index = 0; index < source.Length; index++)
                target[index] = FromServices85(source[index]);
            return target;
        }
    }
}
