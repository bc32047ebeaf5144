/*
 * Records one usage sample; the description is a Func, so its text is built only if the
 * implementation invokes it.
 */
using System;

namespace ZenreTix.Diagnostics
{
    public interface IResourceTraceWriter
    {
        void RecordUsage(
            SoTimerType type,
            string category,
            Func<string> getDescription,
            TimeSpan clockTime,
            TimeSpan cpuTime,
            int items);
    }
}
