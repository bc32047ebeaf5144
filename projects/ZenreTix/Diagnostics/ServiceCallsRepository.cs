using ZenreTix.Configuration;
using ZenreTix.Factory;
using ZenreTix.Threading;
using ZenreTix.Util;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace ZenreTix.Diagnostics;

/// <summary>
/// Keeps one shared, process-wide record of running service calls, per-endpoint totals and
/// per-database user sets. All state is static, so every instance reads and writes the same data.
/// </summary>
internal class ServiceCallsRepository : IServiceCallsRepository
{
    private readonly ISoRequestItemsAccessor _requestItemsAccessor;
    private readonly TimeProvider _timeProvider;
    private readonly IWebAppUsageRecorder _usageRecorder;

    /// <summary>
    /// Keyed by the Guid returned from Add. An entry stays until Remove is called with that Guid.
    /// </summary>
    internal static readonly ConcurrentDictionary<Guid, ServiceCall> _serviceCalls = new();
    /// <summary>
    /// Outer key is the context identifier, inner key the endpoint name built in Remove. Plain
    /// dictionaries, so every access must hold the lock on this outer dictionary.
    /// </summary>
    internal static readonly Dictionary<string, Dictionary<string, AggregatedServiceCall>> _aggregatedServiceCalls = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Users seen per database context since the last report. Each report empties these sets and
    /// keeps the keys.
    /// </summary>
    internal static readonly Dictionary<string, HashSet<string>> _lastMinuteUsers = new();
    /// <summary>
    /// Users seen per database context since the UTC day last changed. Add clears this when the day
    /// differs.
    /// </summary>
    internal static readonly Dictionary<string, HashSet<string>> _everUsers = new();
    internal static DateTime _lastUserAccumulation = DateTime.MinValue;

    /// <summary>
    /// Created once per process with a 60-second period. LogToGrafana runs on a timer thread, so it
    /// only reads shared state through the same locks that Add and Remove take.
    /// </summary>
    private static readonly SimplePeriodicGrafanaReporter _grafanaReporter = new(60, LogToGrafana);

    private static void LogToGrafana(SimplePeriodicGrafanaReporter reporter, object _)
    {
        foreach (var calls in _serviceCalls.Values.GroupBy(sc => sc.ContextIdentifier))
        {
            var context = calls.Key;

            foreach (var group in calls.GroupBy(c => c.Agent))
            {
                // ActiveTasks counter is keyed by agent, plus a Total per context, all sampled as
                // a maximum.
                reporter.ReportMaxSample("ActiveTasks", group.Key, context, group.Count());
            }

            reporter.ReportMaxSample("ActiveTasks", "Total", context, calls.Count());
        }

        // Report process total. If the current process runs dbreader.exe, dbwriter.exe or multiple parts of a customer service
        // the process tasks are handled by the recording part above (based on context identifier). Only report here when not.
        // We want to avoid reporting customer processes here because that would inflate the monitoring.
        if (_serviceCalls.Count > 0)
        {
            var args = Environment.GetCommandLineArgs();
            // The app pool name is the value after "-ap"; otherwise the executable's file name.
            // For example "-ap cust42" gives "cust42", which the prefix check below then skips.
            var appPool = Array.IndexOf(args, "-ap") is var ix && ix >= 0 && args.Length > ix + 1
                ? args[ix + 1]
                : args.FirstOrDefault()?.Split('\\')?.LastOrDefault() ?? "Unknown";

            if (!appPool.ToLowerInvariant().StartsWith("cust"))
            {
                reporter.ReportMaxSample("ActiveProcessTasks", Environment.MachineName, appPool, _serviceCalls.Count);
            }
        }

        // Counts are copied out under the lock so the reporter call runs without holding it, and
        // the sets are cleared in the same pass so each user is counted once per minute.
        Dictionary<string, int> minuteUsers = new(); // we want the lock to release before going out to the reporter
        lock (_lastMinuteUsers)
        {
            foreach (var contextUsers in _lastMinuteUsers)
            {
                if (contextUsers.Value.Count > 0)
                    minuteUsers.Add(contextUsers.Key, contextUsers.Value.Count);
                contextUsers.Value.Clear();
            }
        }
        foreach (var contextUserCount in minuteUsers)
        {
            reporter.ReportMaxSample("CurrentUsers", "ServiceRequests", contextUserCount.Key, contextUserCount.Value);
        }

        // The reporter is called while holding this lock, so Add waits on _everUsers until all
        // accumulated counts are sent.
        lock (_everUsers)
        {
            foreach (var contextUsers in _everUsers)
            {
                reporter.ReportMaxSample("CurrentUsers", "AccumulatedServiceRequests", contextUsers.Key, contextUsers.Value.Count);
            }
        }
    }

    /// <summary>
    /// Constructs a new ServiceCallsRepository. The IServiceCallsRepository is added as a singleton in the service collection
    /// so the constructor is invoked only once. The "_serviceCalls" collection is static so the contents of the collection
    /// are shared by all instances (regardless).
    /// </summary>
    /// <param name="requestItemsAccessor">The accessor is used to get the current HTTP request context. We want to know something about
    /// the HTTP endpoint to which a service call is associated (the URL and so on). Therefore, we only want to have data on
    /// service requests (calling POST /api/v1.0/endpoint/agent/method). If the call doesn't correspond to a HttpContext, it's something
    /// else that we might want to monitor, but not here. E.g. EventLog contains most of this (except per-agent and method data). There's
    /// logging of service timers in diagnostics.api.dll but nothing is (currently) reported to Sentry, Grafana, etc.</param>
    public ServiceCallsRepository(ISoRequestItemsAccessor requestItemsAccessor, TimeProvider timeProvider, IWebAppUsageRecorder usageRecorder)
    {
        _requestItemsAccessor = requestItemsAccessor;
        _timeProvider = timeProvider;
        _usageRecorder = usageRecorder;
    }

    public IEnumerable<ServiceCall> ActiveServiceCalls => _serviceCalls.Values;

    /// <summary>
    /// An unknown context gets a new empty dictionary that is not stored, so writes to it never
    /// reach the repository.
    /// </summary>
    public Dictionary<string, AggregatedServiceCall> GetAggregatedServiceCalls(string contextIdentifier)
    {
        lock (_aggregatedServiceCalls)
        {
            if (_aggregatedServiceCalls.TryGetValue(contextIdentifier, out var data))
            {
                return new Dictionary<string, AggregatedServiceCall>(data, data.Comparer);
            }
        }

        return new Dictionary<string, AggregatedServiceCall>(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Returns the key that must be passed to Remove. Without that call the entry stays in
    /// _serviceCalls and keeps counting as an active task.
    /// </summary>
    public Guid Add(string agent, string method, string databaseContext, string user, params (string, object)[] parameters)
    {
        var uid = Guid.NewGuid();

        var sc = new ServiceCall(agent, method, databaseContext, user, _timeProvider.GetUtcNow(), parameters);
        _serviceCalls.TryAdd(uid, sc);

        _requestItemsAccessor?.Set(sc);

        // User tracking only runs while the reporter timer is alive and the accumulator method was
        // found.
        if (_grafanaReporter.LoggingIsActive)
        {
            lock (_lastMinuteUsers)
            {
                if (!_lastMinuteUsers.TryGetValue(databaseContext, out var l))
                    _lastMinuteUsers.Add(databaseContext, l = new HashSet<string>());

                l.Add(user);
            }

            lock (_everUsers)
            {
                var now = DateTime.UtcNow;
                // Only the day of the month is compared. A gap of exactly a whole month with no
                // calls between them would keep the previous day's set.
                if (_lastUserAccumulation.Day != now.Day)
                {
                    _everUsers.Clear();

                    if (_usageRecorder != null && VersionProperties.GetBoolSetting("ReportEndpointUsage", false))
                    {
                        // The usage save runs at most once per day change, started from whichever
                        // call first sees the new day. It is not awaited, so Add does not wait on
                        // it.
                        TaskHelper.RunInUserContext(SaveEndpointsInWebAppUsageAsync, default);
                    }
                }

                if (!_everUsers.TryGetValue(databaseContext, out var l))
                    _everUsers.Add(databaseContext, l = new HashSet<string>());

                l.Add(user);

                // Updated on every call, so the day comparison above always measures against the
                // most recent Add.
                _lastUserAccumulation = now;
            }
        }

        return uid;
    }

    /// <summary>
    /// Reads totals only for the current database context. Totals are never reset here, so each run
    /// records running totals since the process started.
    /// </summary>
    public async Task SaveEndpointsInWebAppUsageAsync()
    {
        try
        {
            Dictionary<string, AggregatedServiceCall> endPointCalls = null;
            lock (_aggregatedServiceCalls)
            {
                if (QuadaDorContext.TryGetCurrentContextIdentifier() is { } contextIdentifier)
                {
                    _aggregatedServiceCalls.TryGetValue(contextIdentifier, out endPointCalls);
                }

                if (endPointCalls is null or { Count: 0 })
                {
                    // Nothing to save, so exit
                    return;
                }

                endPointCalls = new Dictionary<string, AggregatedServiceCall>(endPointCalls);
            }

            // Best effort saving. This will be saved in a WebAppUsageV10-table, which is duplicate data only found in customers,
            // so we don't need to report any errors.
            var now = _timeProvider.GetLocalNow().DateTime;
            // Endpoints that differ only by an archive, find or MDO suffix share an agent and
            // method, so they merge here back into one usage record.
            var aggregation = endPointCalls.Values.GroupBy(v => "NsApi." + v.RawAgent + "." + v.RawMethod);
            foreach (var endpoint in aggregation)
            {
                // CallCount is an int cast to uint. A negative sum would wrap to a large value.
                await _usageRecorder.RecordUsageAsync(endpoint.Key, now, 0, (uint)endpoint.Sum(ep => ep.CallCount));
            }
        }
        catch
        {
            // Best effort saving. This will be saved in a WebAppUsageV10-table, which is duplicate data only found in customers,
            // so we don't need to report any errors.
        }
    }

    public void Remove(Guid serviceCall)
    {
        // A Guid that is unknown or already removed yields null, and then nothing is aggregated.
        _serviceCalls.TryRemove(serviceCall, out var serviceCallRec);

        if (VersionProperties.GetBoolSetting("AggregateApisInSnapshot", false) && serviceCallRec != null && !string.IsNullOrEmpty(serviceCallRec.ContextIdentifier))
        {
            lock (_aggregatedServiceCalls)
            {
                if (!_aggregatedServiceCalls.TryGetValue(serviceCallRec.ContextIdentifier, out var callSummary))
                {
                    // This inner dictionary is case-sensitive, unlike the empty one that
                    // GetAggregatedServiceCalls returns.
                    _aggregatedServiceCalls.Add(serviceCallRec.ContextIdentifier, callSummary = new Dictionary<string, AggregatedServiceCall>());
                }

                // This is the value we want to use for the endpoint record
                var uriName = serviceCallRec.Agent + "/" + serviceCallRec.Method;

                // Extract more information from services. We only have latency within the service,
                // so this makes endpoints from generic methods more interesting

                // Archive.GetDocument<A4099AppStartup>(restrictioninfo)
                // FormStateAgent.SaveAppStart (no args)
                // MDO.SaveDocListAsXML(c1, c2, c3)
                // FormStateAgent.GetAppStartIds (no args)
                if (serviceCallRec.Agent == "Archive" && serviceCallRec.Parameters?.Length > 0 && serviceCallRec.Parameters[0].Item2 is string fullArchiveName)
                {
                    uriName += "_" + fullArchiveName;
                }

                if (serviceCallRec.Agent == "Find" && serviceCallRec.Parameters?.Length > 0 && serviceCallRec.Parameters[0].Item2 is string findClassName)
                {
                    uriName += "_" + findClassName;
                }

                if (serviceCallRec.Agent == "MDO" && serviceCallRec.Parameters?.Length > 0 && serviceCallRec.Parameters[0].Item2 is string mdoName)
                {
                    uriName += "_" + mdoName;
                }

                // Keys are limited to 75 characters, so long names that share the same first part
                // fall into one total.
                uriName = uriName.LimitLength(75, "...");

                if (!callSummary.TryGetValue(uriName, out var serviceCallAgg))
                {
                    callSummary.Add(uriName, serviceCallAgg = new AggregatedServiceCall());
                }

                serviceCallAgg.CallCount++;
                serviceCallAgg.DatabaseCalls += serviceCallRec.DatabaseCalls;
                serviceCallAgg.DatabaseRows += serviceCallRec.DatabaseRows;
                serviceCallAgg.DatabaseMilliseconds += serviceCallRec.DatabaseMilliseconds;
                // The last call written wins. All calls under one key share the agent, but the
                // method can differ once names are cut to 75 characters.
                serviceCallAgg.RawAgent = serviceCallRec.Agent;
                serviceCallAgg.RawMethod = serviceCallRec.Method;
            }
        }
    }
}

public class ServiceCall
{
    public ServiceCall(string agent, string method, string databaseContext, string user, DateTimeOffset started, params (string, object)[] parameters)
    {
        ContextIdentifier = databaseContext;
        User = user;
        Agent = agent;
        Method = method;
        Parameters = parameters;
        Started = started;
    }

    public string ContextIdentifier { get; }

    public string User { get; }

    public string Agent { get; }
    public string Method { get; }

    public DateTimeOffset Started { get; }

    public (string, object)[] Parameters { get; }

    public int DatabaseCalls { get; set; }

    public int DatabaseRows { get; set; }

    public int DatabaseMilliseconds { get; set; }

    public override string ToString()
    {
        return $"{ContextIdentifier}/{User}: {Agent}.{Method}, {Started.DateTime:u}, {DatabaseCalls} -> {DatabaseRows} rows";
    }
}

[System.Diagnostics.DebuggerDisplay("{CallCount} calls => {DatabaseCalls} DbCalls => {DatabaseRows} => DbRows")]
public class AggregatedServiceCall
{
    public int CallCount { get; set; }

    public int DatabaseCalls { get; set; }

    public int DatabaseRows { get; set; }

    public int DatabaseMilliseconds { get; set; }

    public string RawAgent { get; set; }

    public string RawMethod { get; set; }
}
