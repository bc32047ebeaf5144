/*
 * Maps activity summaries both ways between the CRM service types and the Services87 types, singly
 * and as arrays. Each call copies the two activity counts and the busy percentage, then calls a
 * two-argument overload with source and destination.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.Services87.Converters
{
    public static class ActivitySummaryConverter
    {
        public static ActivitySummary ToServices87(this ZenreTix.CRM.Services.ActivitySummary source)
        {
            if (source == null) return null;
            var destination = new ActivitySummary();
            destination.NumBusyActivities = source.NumBusyActivities;
            destination.NumFreeActivities = source.NumFreeActivities;
            // PercentageBusy is copied as given and not recomputed from the two counts, so a
            // summary whose counts and percentage disagree stays that way.
            destination.PercentageBusy = source.PercentageBusy;
            source.ToServices87(destination);
            return destination;
        }

        public static ZenreTix.CRM.Services.ActivitySummary FromServices87(this ActivitySummary source)
        {
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.ActivitySummary();
            destination.NumBusyActivities = source.NumBusyActivities;
            destination.NumFreeActivities = source.NumFreeActivities;
            destination.PercentageBusy = source.PercentageBusy;
            source.FromServices87(destination);
            return destination;
        }

        public static ActivitySummary[] ToServices87(this ZenreTix.CRM.Services.ActivitySummary[] source)
        {
            if (source == null) return null;
            // Each index is filled from the same index of the source, so order and length are
            // kept, and a null element maps to null.
            var destination = new ActivitySummary[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].ToServices87();
            }
            return destination;
        }

        public static ZenreTix.CRM.Services.ActivitySummary[] FromServices87(this ActivitySummary[] source)
        {
            // A null array in gives a null array out.
            if (source == null) return null;
            var destination = new ZenreTix.CRM.Services.ActivitySummary[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                destination[i] = source[i].FromServices87();
            }
            return destination;
        }
    }
}
