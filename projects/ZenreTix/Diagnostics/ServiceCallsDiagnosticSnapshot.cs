/*
 * Turns the service-call repository's live and aggregated data into WorkList tables for
 * diagnostics. MakeWorkLists calls CollectCalls for the calls of the given context and for those
 * of other contexts. When the context equals the machine name, it also calls CollectCalls for all
 * tenants, then appends CollectAggregatedData's per-endpoint totals. Each collector catches its
 * own exceptions and returns a one-row error list, so one failing query does not drop the others.
 */
using ZenreTix.CRM.ArchiveLists;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.Diagnostics;

public class ServiceCallsDiagnosticSnapshot : IDiagnosticSnapshot
{
    /// <summary>
    /// Order must match the Values built in CollectCalls; negated lists get a Customer column
    /// prepended at index 0.
    /// </summary>
    static readonly List<string> _columnNames = new[] { "Agent", "Method", "Runtime", "DatabaseCalls", "DatabaseRows", "DbTimeMs", "User", "Parameters" }.ToList();
    /// <summary>
    /// Parallel to _columnNames: entry n is the type of column n.
    /// </summary>
    static readonly List<string> _columnTypes = new[] { "String", "String", "Int32", "Int32", "Int32", "Int32", "String", "String" }.ToList();
    private readonly IServiceCallsRepository _serviceCallsRepository;
    private readonly TimeProvider _timeProvider;

    public ServiceCallsDiagnosticSnapshot(IServiceCallsRepository serviceCallsRepository, TimeProvider timeProvider)
    {
        _serviceCallsRepository = serviceCallsRepository;
        _timeProvider = timeProvider;
    }

    public List<WorkList> MakeWorkLists(string contextIdentifier)
    {
        var wl1 = CollectCalls(contextIdentifier, false);
        wl1.ListName = "Service Calls";

        var wl2 = CollectCalls(contextIdentifier, true);
        wl2.ListName = "Service Calls (other tenants)";

        // Only built when the context is this machine's name, compared case-insensitively;
        // otherwise wlAll stays null and the null-conditional check below skips it.
        var wlAll = string.Equals(contextIdentifier, Environment.MachineName, StringComparison.OrdinalIgnoreCase) ? CollectCalls(string.Empty, true) : null;
        if (wlAll != null)
            wlAll.ListName = "Service Calls (all tenants)";

        var workLists = new List<WorkList>();
        if (wl1.Rows.Count > 0) workLists.Add(wl1);
        // Other-tenant calls appear only alongside at least one call of this context; an error
        // list counts as one row, so failures still show.
        if (wl2.Rows.Count > 0 && wl1.Rows.Count > 0) workLists.Add(wl2);
        if (wlAll?.Rows?.Count > 0) workLists.Add(wlAll);

        var wlAggregated = CollectAggregatedData(contextIdentifier);
        if (wlAggregated.Rows.Count > 0)
        {
            workLists.Add(wlAggregated);
        }

        return workLists;
    }

    private WorkList CollectAggregatedData(string contextIdentifier)
    {
        try
        {
            var data = _serviceCallsRepository.GetAggregatedServiceCalls(contextIdentifier);
            // Zero rows here makes MakeWorkLists drop the list.
            if (data.Count == 0)
            {
                return new WorkList
                {
                    ListName = "Aggregated Service Calls",
                    ColumnNames = new List<string>(),
                    ColumnTypes = new List<string>(),
                    Rows = new List<WorkRow>(),
                };
            }

            // Busiest endpoints first: call counts 3, 10, 7 give rows in the order 10, 7, 3.
            return new WorkList
            {
                ListName = "Aggregated Service Calls",
                ColumnNames = ["Agent/Method", "Calls", "DatabaseCalls", "DatabaseRows", "DatabaseMilliseconds"],
                ColumnTypes = ["String", "Int32", "Int32", "Int32", "Int32"],
                Rows = data.OrderByDescending(ad => ad.Value.CallCount).Select(kvp => new WorkRow
                {
                    Values = [kvp.Key, kvp.Value.CallCount, kvp.Value.DatabaseCalls, kvp.Value.DatabaseRows, kvp.Value.DatabaseMilliseconds]
                }).ToList()
            };
        }
        catch (Exception ex)
        {
            return MakeErrorList("Aggregated Calls (failed)", ex);
        }
    }

    private WorkList CollectCalls(string contextIdentifier, bool negativeContextIdentifier)
    {
        // Read once, so every row's Runtime uses the same reference time.
        var now = _timeProvider.GetUtcNow();

        try
        {
            // ToList runs the query inside the try, so an exception while filtering or formatting
            // becomes the error list instead of escaping.
            return new WorkList
            {
                ColumnNames = negativeContextIdentifier
                    ? ["Customer", .._columnNames]
                    : _columnNames,
                ColumnTypes = negativeContextIdentifier
                    ? ["String", .._columnTypes]
                    : _columnTypes,
                Rows = _serviceCallsRepository.ActiveServiceCalls
                        .Where(scItem => negativeContextIdentifier
                            ? !scItem.ContextIdentifier.Equals(contextIdentifier, StringComparison.OrdinalIgnoreCase)
                            : scItem.ContextIdentifier.Equals(contextIdentifier, StringComparison.OrdinalIgnoreCase))
                        .OrderByDescending(scItem => scItem.Started)
                        .Select(sc =>
                        {
                            // Runtime is milliseconds since the start, rounded by Convert.ToInt32:
                            // a call started 1.5 s before now gives 1500. A value beyond Int32
                            // throws OverflowException, which the catch below turns into the error
                            // list.
                            var wr = new WorkRow
                            {
                                Values = [sc.Agent
                                , sc.Method
                                , Convert.ToInt32((now - sc.Started).TotalMilliseconds)
                                , sc.DatabaseCalls
                                , sc.DatabaseRows
                                , sc.DatabaseMilliseconds
                                , sc.User
                                , string.Join(", ", sc.Parameters.Select(p => p.Item1 + ": " + FormatArgument(p.Item2)))
                            ]
                            };
                            // Keeps the values aligned with the Customer column prepended to
                            // ColumnNames.
                            if (negativeContextIdentifier)
                                wr.Values.Insert(0, sc.ContextIdentifier);

                            return wr;
                        })
                        .ToList()
            };
        }
        catch (Exception ex)
        {
            return MakeErrorList("Service Calls (failed)", ex);
        }
    }

    private static WorkList MakeErrorList(string listName, Exception ex)
    {
        // The message is cut to 100 characters and the stack trace to 500; a null stack trace
        // stays null.
        return new WorkList
        {
            ListName = listName,
            ColumnNames = ["Exception", "Call stack"],
            ColumnTypes = ["String", "String"],
            Rows = [new WorkRow { Values = [ex.Message.LimitLength(100, "..."), ex.StackTrace?.LimitLength(500, "...")] }]
        };
    }

    /// <summary>
    /// Recursive: strings are quoted and cut to 20 characters, restriction infos become
    /// Name/Operator/values, and other enumerables become bracketed lists. For example, new[] { 1,
    /// 2 } gives "[ 1, 2 ]".
    /// </summary>
    public static string FormatArgument(object argument)
    {
        if (argument == null)
            return "null";

        // Checked before IEnumerable, since a string would otherwise be listed character by
        // character.
        if (argument is string s)
            return "\"" + s.LimitLength(20, "...") + "\"";

        if (argument is ArchiveRestrictionInfo ri)
            return $"{ri.Name}/{ri.Operator}/{FormatArgument(ri.Values)}";

        if (argument is System.Collections.IEnumerable a)
        {
            var l = new List<string>();
            foreach (var item in a)
                l.Add(FormatArgument(item));

            return $"[ {string.Join(", ", l)} ]";
        }

        return argument.ToString();
    }
}
