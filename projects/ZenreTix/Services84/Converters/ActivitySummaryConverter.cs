/*
 * Converts activity summaries between the CRM service model and the Services84 model in both
 * directions. The busy count, free count and busy percentage are copied as they are. The
 * percentage is not recomputed from the counts, so the two can disagree if the source already did.
 * After the copy, CustomConverters receives source and finished target. Null input yields null,
 * and the array overloads map element by element through the single-item methods.
 */
#nullable enable
using ZenreTix.CRM.Services;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters {
    public static class ActivitySummaryConverter {
        public static ActivitySummary? ToServices84 (this ZenreTix.CRM.Services.ActivitySummary? source)
        {
            if (source == null)
                return null;
            var target = new ActivitySummary
            {
                NumBusyActivities = source.NumBusyActivities,
                NumFreeActivities = source.NumFreeActivities,
                PercentageBusy = source.PercentageBusy,
            };

            // The hook runs after the initializer, so it sees the copied counts, and anything it
            // assigns replaces them.
            CustomConverters.ToServices84(source, target);

            return target;

        }

        public static ZenreTix.CRM.Services.ActivitySummary? FromServices84(this ActivitySummary? source)
        {
            if(source==null)
                return null;
            var target = new ZenreTix.CRM.Services.ActivitySummary
            {
                NumBusyActivities=source.NumBusyActivities,
                NumFreeActivities=source.NumFreeActivities,
                PercentageBusy=source.PercentageBusy,
            };

            CustomConverters.FromServices84(source, target);
            return target;

        }

        public static ActivitySummary[]? ToServices84(this ZenreTix.CRM.Services.ActivitySummary[]? source)
        {
            if (source == null) 
                return null; 

            // Length and element order are preserved; null elements stay null.
            var target = new ActivitySummary[source.Length]; 
            for(var i=0; i < source.Length;i++) { target[i] = ToServices84(source[i]); }; 
            
            return target; 

        }

        public static ZenreTix.CRM.Services.ActivitySummary[]? FromServices84(this ActivitySummary[]? source)
        {
            if(source == null)
                return null;
            // The same per-index walk as the forward direction, sized to the source so no element
            // is dropped.
            var target = new ZenreTix.CRM.Services.ActivitySummary[source.Length];
            for(var i=0;i<source.Length;i++) { target[i] = FromServices84(source[i]); };
            return target;
        }
    }
}
