/*
 * Accepts usage samples, as IResourceTraceWriter does, and database record counts.
 * GetResourceUsage returns a ResourceUsage, and ClearUsage is the clearing call.
 */
using System;

namespace ZenreTix.Diagnostics
{
    public interface IResourceUsageBucket
    {
        ResourceUsage GetResourceUsage();

        void RecordUsage(
            SoTimerType type,
            string category,
            Func<string> getDescription,
            TimeSpan clockTime,
            TimeSpan cpuTime,
            int items);

        void RecordDatabaseRecords(int records);

        void ClearUsage();
    }
}
