/*
 * Accumulates per-timer-type totals and a separate database record count, and turns them into a
 * ResourceUsage summary on request. Each public method locks the inner container, whose own
 * lock(this) takes the same monitor again on the same thread, which is allowed. ClearUsage drops
 * all totals and resets the record count to zero.
 */
using System;
using System.Collections.Generic;

namespace ZenreTix.Diagnostics;

public class ResourceUsageBucket : IResourceUsageBucket
{
    private readonly UsageContainer _usage = new();

    public void ClearUsage()
    {
        lock (_usage)
        {
            _usage.Clear();
        }
    }

    public void RecordUsage(SoTimerType type, string category, Func<string> getDescription, TimeSpan clockTime, TimeSpan cpuTime, int items)
    {
        lock (_usage)
        {
            _usage.RecordUsage(type, category, getDescription, clockTime, cpuTime, items);
        }
    }

    public ResourceUsage GetResourceUsage()
    {
        lock (_usage)
        {
            return _usage.GetResourceUsage();
        }
    }

    public void RecordDatabaseRecords(int records)
    {
        lock (_usage)
        {
            _usage.RecordDatabaseRecords(records);
        }
    }

    class UsageContainer
    {
        readonly Dictionary<SoTimerType, OperationResourcesUsage> _timerTypes = new(20);

        private int _databaseRecords;

        public void Clear()
        {
            _timerTypes.Clear();
            _databaseRecords = 0;
        }

        /// <summary>
        /// A first record for a type starts Count at 1; each later record adds to every total.
        /// </summary>
        public void RecordUsage(SoTimerType type, string category, Func<string> getDescription, TimeSpan clockTime, TimeSpan cpuTime, int items)
        {
            lock (this)
            {
                OperationResourcesUsage opsUsage;
                if (!_timerTypes.TryGetValue(type, out opsUsage))
                {
                    opsUsage = new OperationResourcesUsage
                    {
                        Count = 1,
                        CpuTime = cpuTime,
                        ClockTime = clockTime,
                        Items = items
                    };
                    _timerTypes[type] = opsUsage;
                }
                else
                {
                    opsUsage.Count++;
                    opsUsage.CpuTime += cpuTime;
                    opsUsage.ClockTime += clockTime;
                    opsUsage.Items += items;
                }
            }
        }

        /// <summary>
        /// Only the Database and Operation entries feed the summary. Database count and items
        /// become DatabaseOperations and DatabaseRowsSelected, and Operation CPU and clock times
        /// become CpuTime and Duration in seconds; for example, 1500 ms of clock time gives
        /// Duration 1.5. A type with no records leaves its fields at zero.
        /// </summary>
        public ResourceUsage GetResourceUsage()
        {
            lock (this)
            {
                ResourceUsage usage = new ResourceUsage();
                OperationResourcesUsage databaseUsage;

                if (_timerTypes.TryGetValue(SoTimerType.Database, out databaseUsage))
                {
                    usage.DatabaseOperations = databaseUsage.Count;
                    usage.DatabaseRowsSelected = databaseUsage.Items;
                }

                if (_timerTypes.TryGetValue(SoTimerType.Operation, out databaseUsage))
                {
                    usage.CpuTime = databaseUsage.CpuTime.TotalSeconds;
                    usage.Duration = databaseUsage.ClockTime.TotalSeconds;
                }

                usage.DatabaseRecords = _databaseRecords;
                return usage;
            }
        }

        /// <summary>
        /// This counter is kept apart from the timer totals and is reported as DatabaseRecords.
        /// </summary>
        public void RecordDatabaseRecords(int records)
        {
            lock (this)
            {
                _databaseRecords += records;
            }
        }
    }
}
