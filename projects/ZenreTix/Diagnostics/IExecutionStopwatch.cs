/*
 * Timer contract: Start and Stop bracket a span that Elapsed reports.
 */
using System;

namespace ZenreTix.Diagnostics
{
    public interface IExecutionStopwatch
    {
        void Start();
        void Stop();
        TimeSpan Elapsed { get; }
    }
}
