/*
 * Adds named integer counters into one shared dictionary keyed by the current context, guarded by
 * a lock on the reporter object. The reporter is built with 60 and LogToGrafana as its callback.
 * CollectCounter either sums values into that dictionary or keeps their maximum. LogToGrafana
 * swaps the dictionary out under the same lock and reports each counter as a max sample under the
 * name LiveUI, so each report holds only what was collected since the previous swap.
 */
using ZenreTix.Diagnostics;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenreTix.CRM.Ticket
{
	public static class LiveUiStatisticsHelper
	{
		private static void LogToGrafana(SimplePeriodicGrafanaReporter reporter, object userState)
		{
			Dictionary<string, Dictionary<(string name, AccumulationType type), int>> copy;

			lock (_grafanaReporter)
			{
				// Swapping in a fresh dictionary lets the reporting loop run outside the lock and
				// restarts every counter from empty.
				copy = _grafanaEventsPerContext;
				_grafanaEventsPerContext = new Dictionary<string, Dictionary<(string name, AccumulationType type), int>>();
			}

			foreach (var perContext in copy)
			{
				foreach (var counter in perContext.Value)
				{
					// The accumulation type is dropped here, so a Sum and a Max counter with the
					// same name in one context are both reported under that name.
					reporter.ReportMaxSample("LiveUI", counter.Key.name, perContext.Key, counter.Value);
				}
			}
		}

		[Factory.AllowedMultitenantStatic]
		private static readonly SimplePeriodicGrafanaReporter _grafanaReporter = new SimplePeriodicGrafanaReporter(60, LogToGrafana);
		private static Dictionary<string, Dictionary<(string name, AccumulationType type), int>> _grafanaEventsPerContext = new Dictionary<string, Dictionary<(string name, AccumulationType type), int>>();

		public enum AccumulationType
		{
			Sum,
			Max
		}

		public static void CollectCounter(string counter, int increment, AccumulationType accumulationType = AccumulationType.Sum)
		{
			var context = ZenreTix.QuadaDorContext.GetCurrent().ContextIdentifier;

			lock (_grafanaReporter)
			{
				if (!_grafanaEventsPerContext.TryGetValue(context, out var contextEvents))
				{
					_grafanaEventsPerContext.Add(context, contextEvents = new Dictionary<(string, AccumulationType), int>());
				}

				var key = (counter, accumulationType);
				// The first value for a key is stored as it is, whatever the type; for example,
				// Max fed 3, then 2, then 5 ends at 5, and Sum fed the same ends at 10.
				if (!contextEvents.TryGetValue(key, out var previousValue))
				{
					contextEvents.Add(key, increment);
					return;
				}

				switch (accumulationType)
				{
					case AccumulationType.Sum:
						contextEvents[key] = previousValue + increment;
						break;
					case AccumulationType.Max:
						contextEvents[key] = Math.Max(contextEvents[key], increment);
						break;
					default:
						break;
				}
			}
		}

		/// <summary>
		/// Counts distinct name and type pairs held for the context since the last swap, or 0 when
		/// the context has none yet.
		/// </summary>
		internal static int ContextCounters(string context)
		{
			lock (_grafanaReporter)
			{
				if (_grafanaEventsPerContext.TryGetValue(context, out var contextEvents))
				{
					return contextEvents.Count;
				}
			}
			return 0;
		}
	}
}
