using System;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace ZenreTix.Diagnostics;

/// <summary>
/// Sends samples to an Accumulate method found by reflection, so there is no compile-time
/// dependency on the transmitter assembly.
/// </summary>
public class SimplePeriodicGrafanaReporter : IDisposable
{
    private static MethodInfo _grafanaAccumulator;
    private static object _grafanaAccumulationSumMode;
    private static object _grafanaAccumulationMaxMode;
    private static object _grafanaReportingMode;
    private static readonly object _lock = new();
    private static bool _initialized = false;
    private readonly static DateTime _firstLoadAttempt = DateTime.UtcNow;
    private Timer _grafanaTimer;
    private int _grafanaRecursionBlocker = 0;

    private readonly int _reportingPeriod;
    private readonly object _callbackData;
    private readonly Action<SimplePeriodicGrafanaReporter, object> _userCallback;

    /// <summary>
    /// True if a timer is running and we have the type information for the Accumulator class. Note: this doesn't tell whether the destination is enabled.
    /// </summary>
    public bool LoggingIsActive => _grafanaTimer != null && _grafanaAccumulator != null;

    /// <summary>
    /// The lookup is shared across instances. It stops retrying once found or 60 seconds after type
    /// load; until then each new instance tries again.
    /// </summary>
    private SimplePeriodicGrafanaReporter()
    {
        try
        {
            lock (_lock)
            {
                if (_initialized)
                    return;

                _grafanaAccumulator = AppDomain.CurrentDomain.GetAssemblies()
                    .Where(a => a.FullName.ToLowerInvariant().Contains("zenretix.performance.transmitter"))
                    .SelectMany(a => a.GetTypes()).Where(t => t.Name == "Accumulator" && t.IsClass)
                    .SelectMany(c => c.GetMethods()).Where(m => m.IsStatic && m.Name == "Accumulate" && m.GetParameters().Length == 7).FirstOrDefault();

                //_grafanaAccumulator must be the method we want (7 params, matching the correct class) but will be null in case it's not found (e.g. DsbDat.exe)
                if (_grafanaAccumulator != null)
                {
                    // Enum values are chosen by position: index 1 for sum mode, 3 for max mode and
                    // 0 for the reporting mode. Reordering that enum changes what is sent.
                    _grafanaAccumulationSumMode = _grafanaAccumulator.GetParameters()[4].ParameterType.GetEnumValues().GetValue(1);
                    _grafanaAccumulationMaxMode = _grafanaAccumulator.GetParameters()[4].ParameterType.GetEnumValues().GetValue(3);
                    _grafanaReportingMode = _grafanaAccumulator.GetParameters()[5].ParameterType.GetEnumValues().GetValue(0);
                }

                // Try a couple of times to find the "Accumulator" in different assemblies in the current appdomain. However
                // don't try too often as we might be spending too much time, so just give up after a while.
                _initialized = _grafanaAccumulator != null
                            || (DateTime.UtcNow - _firstLoadAttempt).TotalSeconds > 60;
            }
        }
        catch { }
    }

    public SimplePeriodicGrafanaReporter(int periodSeconds, Action<SimplePeriodicGrafanaReporter, object> callback, object callBackData = null) : this()
    {
        _userCallback = callback;
        _callbackData = callBackData;
        // The period is one millisecond longer than the due time.
        _grafanaTimer = new Timer(CallUserReporting, null, periodSeconds * 1000, (periodSeconds * 1000) + 1); // poor mans delay that compensates for "spent time when updating grafana"
        _reportingPeriod = periodSeconds;
    }


    private void CallUserReporting(object state)
    {
        try
        {
            // Skips a tick while the previous callback is still running. The decrement in finally
            // runs either way, so the counter returns to zero.
            if (Interlocked.Increment(ref _grafanaRecursionBlocker) == 1)
            {
                _userCallback.Invoke(this, _callbackData);
            }
        }
        catch
        {
            // Any exception from the callback stops the timer for good. LoggingIsActive then stays
            // false.
            Cleanup();
        }
        finally
        {
            Interlocked.Decrement(ref _grafanaRecursionBlocker);
        }
    }

    private void Cleanup()
    {
        try
        {
            _grafanaTimer?.Dispose();
            _grafanaTimer = null;
        }
        catch { }
    }

    public void ReportSample(string category, string counter, string instance, int value)
    {
        lock (_lock)
        {
            if (_grafanaAccumulator != null)
                _grafanaAccumulator.Invoke(null, [category, counter, instance, _reportingPeriod, _grafanaAccumulationSumMode, _grafanaReportingMode, value]);
            else if (_initialized)
                Cleanup();
        }
    }

    public void ReportMaxSample(string category, string counter, string instance, int value)
    {
        lock (_lock)
        {
            if (_grafanaAccumulator != null)
                _grafanaAccumulator.Invoke(null, [category, counter, instance, _reportingPeriod, _grafanaAccumulationMaxMode, _grafanaReportingMode, value]);
            else if (_initialized)
                Cleanup();
        }
    }

    public void Dispose() => Cleanup();
}
