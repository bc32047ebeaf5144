/*
 * Collects named metric values in a static dictionary shared by every instance, with keys of the
 * form eventName:metricName. Count treats a value of exactly 1 as a counter increment and any
 * other value as a sample averaged with the stored one. Tags are not used.
 */
using ZenreTix.Configuration;
using ZenreTix.Diagnostics.Logging;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ZenreTix.Onsite.Logging
{
    public class ZenreTixMetrics : ISoMetrics
    {
        static readonly Dictionary<string, double> _metrics = new Dictionary<string, double>();
        static DateTime _dumped = DateTime.Now;

        public ZenreTixMetrics()
        {
        }

        ~ZenreTixMetrics()
        {
            Dispose();
        }

        public void Count(string eventName, NameValueCollection tags, Dictionary<string, double> metrics)
        {
            if (metrics == null || eventName.IsNullOrEmpty())
                return;

            // Locking the static dictionary makes updates from all instances and threads take
            // turns.
            lock (_metrics)
            {
                foreach (var met in metrics)
                {
                    var name = eventName + ":" + met.Key;
                    _metrics.TryGetValue(name, out double tmp);

                    // Example: stored 4 and value 1 gives 5; stored 4 and value 10 gives (4+10)/2
                    // = 7, which favours recent samples over a true mean; with nothing stored, or
                    // 0, the value is taken as it is.
                    if (met.Value == 1)
                        _metrics[name] = tmp + met.Value; //count
                    else if (tmp > 0)
                        _metrics[name] = (tmp + met.Value) / 2; //avg
                    else
                        _metrics[name] = met.Value;
                }
            }
        }

        public void Dispose()
        {

        }

        static void OutputMetrics()
        {
        }

        internal static void DumpMetrics()
        {
        }
    }
}
