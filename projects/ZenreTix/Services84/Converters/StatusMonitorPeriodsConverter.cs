/*
 * Converts the three-period setting between CRM and Services84 in both directions. Period1,
 * Period2 and Period3 are copied unchanged, and then both objects are passed to CustomConverters
 * as Carrier. The array methods convert each element at the same index.
 */
using ZenreTix.Services84;


namespace ZenreTix.Services84.Converters
{
	public static class StatusMonitorPeriodsConverter
	{
		public static ZenreTix.Services84.StatusMonitorPeriods ToServices84(this ZenreTix.CRM.Services.StatusMonitorPeriods source)
		{
			if (source == null)
			{
				return null;
			}

			// The three periods are copied without any check on order or range, so any combination
			// of values passes through as it is.
			var destination = new ZenreTix.Services84.StatusMonitorPeriods
			{
				Period1 = source.Period1,
				Period2 = source.Period2,
				Period3 = source.Period3
			};

			CustomConverters.ToServices84((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services84.Carrier)destination);
			return destination;
		}

		public static ZenreTix.CRM.Services.StatusMonitorPeriods FromServices84(this ZenreTix.Services84.StatusMonitorPeriods source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.StatusMonitorPeriods
			{
				Period1 = source.Period1,
				Period2 = source.Period2,
				Period3 = source.Period3
			};

			CustomConverters.FromServices84((ZenreTix.Services84.Carrier)source, (ZenreTix.CRM.Services.Carrier)destination);
			return destination;
		}

		/// <summary>
		/// A null array gives null, and an empty one gives an empty array. A null element becomes
		/// null through the null check in the single-object method.
		/// </summary>
		public static StatusMonitorPeriods[] ToServices84(this ZenreTix.CRM.Services.StatusMonitorPeriods[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new StatusMonitorPeriods[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].ToServices84();
			}

			return destination;
		}

		public static ZenreTix.CRM.Services.StatusMonitorPeriods[] FromServices84(this StatusMonitorPeriods[] source)
		{
			if (source == null)
			{
				return null;
			}

			var destination = new ZenreTix.CRM.Services.StatusMonitorPeriods[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				destination[i] = source[i].FromServices84();
			}

			return destination;
		}
	}
}
