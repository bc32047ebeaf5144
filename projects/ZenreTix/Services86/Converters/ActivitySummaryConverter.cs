/*
 * Maps activity summaries between the CRM service type and the Services86 type, singly or as
 * arrays, in both directions. The three values are copied as they are in each direction, and
 * PercentageBusy is not recomputed from the two counts. The CustomConverters hook then gets the
 * last word on the target.
 */
namespace ZenreTix.Services86.Converters
{
    public static class ActivitySummaryConverter
    {
        public static ActivitySummary ToServices86(this ZenreTix.CRM.Services.ActivitySummary source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ActivitySummary()
            {
                NumBusyActivities=source.NumBusyActivities,
                NumFreeActivities=source.NumFreeActivities,
                PercentageBusy=source.PercentageBusy,
            };
            // The hook runs after the initializer, so values it writes replace the copied ones.
            CustomConverters.ToServices86(source, target);
            return target;
        }            

        public static ZenreTix.CRM.Services.ActivitySummary FromServices86(this ActivitySummary source)
        {
            if (source == null)
            {
                return null;
            }

            ZenreTix.CRM.Services.ActivitySummary target = new ZenreTix.CRM.Services.ActivitySummary()
            {
                NumBusyActivities=source.NumBusyActivities,
                NumFreeActivities=source.NumFreeActivities,
                PercentageBusy=source.PercentageBusy,
            };
            CustomConverters.FromServices86(source, target);
            return target;
        }

        /// <summary>
        /// Null yields null and an empty array yields an empty one. Index i of the result holds the
        /// conversion of source[i], so a null element stays null.
        /// </summary>
        public static ActivitySummary[] ToServices86(this ZenreTix.CRM.Services.ActivitySummary[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ActivitySummary[source.Length];
            for(int i = 0; i < source.Length; i++)
            {
                target[i] = ToServices86(source[i]);
            }

            return target;
        }

        public static ZenreTix.CRM.Services.ActivitySummary[] FromServices86(this ActivitySummary[] source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.ActivitySummary[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = FromServices86(source[i]);
            }

            return target;
        }
    }
}
