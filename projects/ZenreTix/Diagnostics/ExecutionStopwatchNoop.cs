/*
 * Implements IExecutionStopwatch with Start and Stop doing nothing and Elapsed fixed at zero, so
 * CPU time measured through it reads as zero.
 */
using System;

namespace ZenreTix.Diagnostics;

public class ExecutionStopwatchNoop : IExecutionStopwatch
{
    public TimeSpan Elapsed => TimeSpan.Zero;

    public void Start()
    {
    }

    public void Stop()
    {
    }
}
