/*
 * Forwards named counter values to a metrics plugin that is created lazily through the class
 * factory, attaching environment information and activity tags to each event. The overloads all
 * funnel into the two Count methods that take an environment collection, and those call the
 * plugin. If the factory returns no plugin, nothing is sent. Errors raised after the plugin check
 * are swallowed.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace ZenreTix.Diagnostics
{
    /// <summary>
    /// Wrapper for appInsight metricsEvent call
    /// </summary>
    public class SoMetrics
    {
        private Logging.ISoMetrics _metricsPlugin;
        private void CreateMetricsPlugin()
        {
            // The plugin is cached once created; while Create returns null, it is tried again on
            // every call.
            if (_metricsPlugin == null)_metricsPlugin = Factory.ClassFactory.Create<Logging.ISoMetrics>();
         }
        public void Count(string eventName, params string[] counterNames)
        {
            Dictionary<string, double> metrics = new Dictionary<string, double>();
            foreach(string c in counterNames)
            {
                // Each kept name counts as 1, and duplicates collapse into one entry, so
                // ("A","B","A") gives {A:1, B:1}.
                if (!c.IsNullOrEmpty())
                metrics[c] = 1;
            }

            Count(eventName, metrics);
        }
        public void Count(string eventName, string counterName, double counterValue)
        {
            CreateMetricsPlugin();
            if (_metricsPlugin != null)
            {
                Dictionary<string, double> metrics = new Dictionary<string, double>();
                // A null counter name is stored under the literal key "NULL" because dictionary
                // keys cannot be null.
                metrics[counterName ?? "NULL"] = counterValue;
                Count(eventName, metrics);
            }
        }
        public void Count(string eventName, params (string key, double counterValue)[] pairs)
        {
            CreateMetricsPlugin();
            if (_metricsPlugin != null && pairs != null && pairs.Length > 0)
                try
                {
                    // ToDictionary throws on a duplicate or null key; the catch below then drops
                    // the whole event.
                    Dictionary<string, double> metrics = pairs.ToDictionary(kv => kv.key, kv => kv.counterValue);
                    NameValueCollection env = SoEnvironment.GetEnvironmentInfo();
                    Count(eventName, env, metrics);
                }
                catch { }
        }
        public void Count(string eventName, Dictionary<string, double> metrics)
        {
            CreateMetricsPlugin();
            if (_metricsPlugin != null && metrics != null && metrics.Count > 0)
            {
                try
                {
                    NameValueCollection env = SoEnvironment.GetEnvironmentInfo();
                    Count(eventName, env, metrics);
                }
                catch { }
            }
        }
        public void Count(string eventName, NameValueCollection env, params (string key, double counterValue)[] pairs)
        {
            CreateMetricsPlugin();
            if (_metricsPlugin != null && pairs != null && pairs.Count() > 0)
                try
                {
                    env = env ?? new NameValueCollection();
                    // Adding one collection to another appends values for shared keys, so a key
                    // that is both passed in and collected ends up comma-joined.
                    env.Add(SoEnvironment.GetEnvironmentInfo());
                    SoActivity.CopyActivityTagsToEnv(env);
                    Dictionary<string, double> metrics = pairs.ToDictionary(kv => kv.key, kv => kv.counterValue);
                    _metricsPlugin.Count(eventName, env, metrics);
                }
                catch { }
        }
        public void Count(string eventName, NameValueCollection env, Dictionary<string, double> metrics)
        {
            CreateMetricsPlugin();
            if (_metricsPlugin != null && metrics != null && metrics.Count > 0)
            {
                try
                {
                    env = env ?? new NameValueCollection();
                    // Unlike the pair overload, this one adds no environment info itself and
                    // relies on callers to pass it in.
                    SoActivity.CopyActivityTagsToEnv(env);
                    _metricsPlugin.Count(eventName, env, metrics);
                }
                catch { }
            }
        }
    }
}
