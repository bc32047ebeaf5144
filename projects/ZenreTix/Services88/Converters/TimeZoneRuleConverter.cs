/*
 * Maps a single time zone rule (offset, start and end rule patterns, start and end day and month)
 * between ZenreTix.CRM.TimeZoneRule and the local TimeZoneRule. It uses plain property copies and
 * no CustomConverters step.
 */
using ZenreTix.CRM;
using ZenreTix.Services88.Converters;
namespace ZenreTix.Services88.Converters
{
	public static class TimeZoneRuleConverter
	{
		public static TimeZoneRule ToServices88(this ZenreTix.CRM.TimeZoneRule source)
		{
			if (source is null)
				return null;
			// Offset, day and month values are copied as they are, with no unit change or range
			// check, so whatever the source holds reaches the target unchanged.
			var result = new TimeZoneRule
			{
				TZOffset = source.TZOffset,
				 StartRulePattern = source.StartRulePattern,
				 EndRulePattern = source.EndRulePattern,
				 StartDay = source.StartDay,
				 StartMonth = source.StartMonth,
				 EndDay = source.EndDay,
				 EndMonth = source.EndMonth
			};
			return result;
		}
		public static ZenreTix.CRM.TimeZoneRule FromServices88(this TimeZoneRule source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.TimeZoneRule
			{
				TZOffset = source.TZOffset,
				 StartRulePattern = source.StartRulePattern,
				 EndRulePattern = source.EndRulePattern,
				 StartDay = source.StartDay,
				 StartMonth = source.StartMonth,
				 EndDay = source.EndDay,
				 EndMonth = source.EndMonth
			};
			return result;
		}
		public static TimeZoneRule[] ToServices88(this ZenreTix.CRM.TimeZoneRule[] source)
		{
			if (source is null)
				return null;
			// A null array gives null; null elements stay null at their index.
			var result = new TimeZoneRule[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}
		public static ZenreTix.CRM.TimeZoneRule[] FromServices88(this TimeZoneRule[] source)
		{
			if (source is null)
				return null;
			var result = new ZenreTix.CRM.TimeZoneRule[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;
		}
	}
}
