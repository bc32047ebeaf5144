/*
 * Keeps named metric values in a static dictionary that all instances share, guarded by a lock on
 * that dictionary. DumpMetrics, which the logger calls before each entry, has an empty body.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Microsoft.Extensions.Logging.Abstractions;
using ZenreTix.Configuration;
using ZenreTix.Diagnostics.Logging;

namespace ZenreTix.Logging
{
	[SoMetricsPlugin("ZenreTixMetrics", 1073741823)]
	public class ZenreTixMetrics: ISoMetricsPlugin
	{
		public ZenreTixMetrics()
		{

		}
		~ZenreTixMetrics()
		{
			Dispose();
		}

		public void Count(string eventName, NameValueCollection tags, Dictionary<string, double> metrics)
		{
			if (eventName.IsNullOrEmpty())
				return;

			if (metrics == null)
				return;

			lock (_metrics)
			{
				foreach (var m in metrics)
				{
					// Keys join event and metric names, so event "login" with metric "ms" is
					// stored as "login:ms".
					string key = eventName + ":" + m.Key;
					if (!_metrics.TryGetValue(key, out var exists))
						exists = 0;

					// A value of exactly 1 counts up (2 becomes 3). Any other value is averaged
					// with a positive stored value ((4+6)/2 = 5), or otherwise stored as is.
					if (m.Value == 1)
						_metrics[key] = exists + m.Value;
					else if (exists > 0)
						_metrics[key] = (exists + m.Value) / 2;
					else
						_metrics[key] = m.Value;
				}
			}
		}

		private static Dictionary<string, double> _metrics = new Dictionary<string, double>();

		#region IDisposable Members

		public void Dispose()
		{

		}

		internal static void DumpMetrics()
		{
		}
		#endregion

		public IDisposable TraceOperation(string operationName, NameValueCollection tags)
		{
			// Not Implemented
			return NullLogger.Instance.BeginScope(true);
		}
	}
}
