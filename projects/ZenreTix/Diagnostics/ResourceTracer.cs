/*
 * Times an operation while the ResourceTracer plugin is enabled in the configuration. Start
 * returns a context that has already started both a wall-clock Stopwatch and a CPU stopwatch taken
 * from the class factory. End, which Dispose also calls, stops both timers. It then passes the
 * timer type, category, description callback, both elapsed times and the Increment count to an
 * IResourceTraceWriter resolved from the class factory. Split and Lap record nothing.
 */
using System;
using System.Diagnostics;

using ZenreTix.Configuration;
using ZenreTix.Factory;

namespace ZenreTix.Diagnostics;

[SoTimeRecorderPlugin("ResourceTracer")]
public class ResourceTracer : ISoTimeRecorderPlugin
{
    public bool Enabled => ConfigFile.Diagnostics.EnableResourceTracer;

    public ISoTimeRecorderContext Start(SoTimerType type, string category, Func<string> getDescription)
    {
        // Each Start resolves its own stopwatch, so separate contexts do not share CPU timing.
        var stopWatch = ClassFactory.CreateRequired<IExecutionStopwatch>();
        return new ResourceTracerContext(type, category, getDescription, this, stopWatch);
    }
}

public class ResourceTracerContext : ISoTimeRecorderContext
{
    private readonly Func<string> _getDescription;

    public ResourceTracer Parent
    {
        get;
        private set;
    }

    public IExecutionStopwatch CpuTimer;

    public Stopwatch Timer;

    public SoTimerType RecorderType
    {
        get;
        private set;
    }

    public string Category
    {
        get;
        private set;
    }

    public bool IsRunning
    {
        get;
        private set;
    }

    int _count;

    internal ResourceTracerContext(SoTimerType type, string category, Func<string> getDescription, ResourceTracer parent, IExecutionStopwatch executionStopwatch)
    {
        Parent = parent;
        RecorderType = type;
        Category = category;
        _getDescription = getDescription;
        Timer = Stopwatch.StartNew();
        CpuTimer = executionStopwatch;
        IsRunning = true;
        CpuTimer.Start();
    }

    public void Split(Func<string> description)
    {

    }

    public void Lap(Func<string> description)
    {

    }

    public void End()
    {
        // The IsRunning check makes End record only once, so calling Dispose after End does not
        // add the usage a second time.
        if (IsRunning)
        {
            IsRunning = false;
            CpuTimer.Stop();
            Timer.Stop();
            var writer = ClassFactory.CreateRequired<IResourceTraceWriter>();
            writer.RecordUsage(RecorderType, Category, _getDescription, Timer.Elapsed, CpuTimer.Elapsed, _count);
        }
    }

    public void Dispose()
    {
        End();
    }

    /// <summary>
    /// The count is reported as the items figure; for example, three calls report items 3.
    /// </summary>
    public void Increment()
    {
        _count++;
    }
}
