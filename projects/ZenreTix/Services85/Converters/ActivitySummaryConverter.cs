/*
 * Converts ActivitySummary objects between the ZenreTix.CRM.Services model and the
 * ZenreTix.Services85 model in both directions, as extension methods on single objects and on
 * arrays. Each single-object method copies the busy count, the free count and the busy percentage,
 * then passes the source and the new object to CustomConverters for any further mapping. The array
 * methods build their result element by element through the single-object methods.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ActivitySummaryConverter
    {
        public static ZenreTix.Services85.ActivitySummary ToServices85(this ZenreTix.CRM.Services.ActivitySummary source)
        {
            if (source == null)
            {
                return null;
            }

            // Fields are copied as they are, with no conversion or check. PercentageBusy is not
            // recomputed from the two counts here, so it keeps whatever value the source held.
            var dest = new ZenreTix.Services85.ActivitySummary
            {
                NumBusyActivities = source.NumBusyActivities,
                NumFreeActivities = source.NumFreeActivities,
                PercentageBusy = source.PercentageBusy,
            };

            CustomConverters.ToServices85(source, dest);

            return dest;
        }

        public static ZenreTix.CRM.Services.ActivitySummary FromServices85(this ZenreTix.Services85.ActivitySummary source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.ActivitySummary
            {
                NumBusyActivities = source.NumBusyActivities,
                NumFreeActivities = source.NumFreeActivities,
                PercentageBusy = source.PercentageBusy,
            };

            CustomConverters.FromServices85(source, dest);

            return dest;
        }

        /// <summary>
        /// A null array gives null and an empty array gives an empty array. A null element gives a
        /// null entry at the same index, because the single-object method returns null for it.
        /// </summary>
        public static ZenreTix.Services85.ActivitySummary[] ToServices85(this ZenreTix.CRM.Services.ActivitySummary[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.Services85.ActivitySummary[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].ToServices85();
            }

            return dest;
        }

        public static ZenreTix.CRM.Services.ActivitySummary[] FromServices85(this ZenreTix.Services85.ActivitySummary[] source)
        {
            if (source == null)
            {
                return null;
            }

            var dest = new ZenreTix.CRM.Services.ActivitySummary[source.Length];

            for (var i = 0; i < source.Length; i++)
            {
                dest[i] = source[i].FromServices85();
            }

            return dest;
        }
    }
}
