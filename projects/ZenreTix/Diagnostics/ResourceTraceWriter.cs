/*
 * Keeps running totals of call count, items, CPU time and clock time for each timer type, for the
 * life of the writer. Each Operation record writes a Trace report: one line with the Operation
 * totals, then one tab-indented line for each other timer type seen so far. Nothing here resets
 * the totals, so every report shows cumulative figures.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace ZenreTix.Diagnostics;

public class OperationResourcesUsage
{
    public int Count { get; set; }

    public TimeSpan ClockTime { get; set; }

    public TimeSpan CpuTime { get; set; }

    public int Items { get; set; }
}

public class ResourceTraceWriter : IResourceTraceWriter
{
    /// <summary>
    /// Holds one entry per timer type; 20 is only the initial capacity.
    /// </summary>
    readonly Dictionary<SoTimerType, OperationResourcesUsage> _resourceUsage = new(20);

    public void RecordUsage(SoTimerType type, string category, Func<string> getDescription, TimeSpan clockTime, TimeSpan cpuTime, int items)
    {
        lock (_resourceUsage)
        {
            OperationResourcesUsage opsUsage;
            // Example: two Database records of 10 ms and 30 ms, with 5 and 7 items, leave Count 2,
            // ClockTime 40 ms and Items 12.
            if (!_resourceUsage.TryGetValue(type, out opsUsage))
            {
                opsUsage = new OperationResourcesUsage
                {
                    Count = 1,
                    CpuTime = cpuTime,
                    ClockTime = clockTime,
                    Items = items
                };
                _resourceUsage[type] = opsUsage;
            }
            else
            {
                opsUsage.Count++;
                opsUsage.CpuTime += cpuTime;
                opsUsage.ClockTime += clockTime;
                opsUsage.Items += items;
            }

            if (type == SoTimerType.Operation)
            {
                // The description callback runs only for Operation records, and it runs inside the
                // lock.
                string description = getDescription();

                Trace.WriteLine($"Report usage for {description}: Count: {opsUsage.Count}, Items: {opsUsage.Items}, Cpu Time: {opsUsage.CpuTime}, Clock Time {opsUsage.ClockTime}");

                foreach (var resource in _resourceUsage)
                {
                    if (resource.Key != SoTimerType.Operation)
                    {
                        Trace.WriteLine($"\t{resource.Key}: Count: {resource.Value.Count}, Items: {resource.Value.Items}, Cpu Time: {resource.Value.CpuTime}, Clock Time {resource.Value.ClockTime}");
                    }
                }
            }
        }
    }
}
