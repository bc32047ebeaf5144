/*
 * Converts the full recurrence description between the CRM and Services88 models by copying its
 * scalar fields and handing each nested part to the matching converter extension. The day, week,
 * month and year patterns and the Dates array go through converters that return null for null
 * input, so an absent sub-pattern stays absent. The array overloads map element by element.
 */
using System;

using ZenreTix.CRM.Services;

using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class RecurrenceInfoConverter
	{
		public static RecurrenceInfo ToServices88(this ZenreTix.CRM.Services.RecurrenceInfo source)
		{
			if (source == null) return null;

			// Outbound, both StartDate and EndDate pass through SpecifyKind with Unspecified,
			// which keeps their ticks and drops the Utc or Local flag; RecurrenceId,
			// RecurrenceCounter and IsRecurrence copy straight across.
			return new RecurrenceInfo
			{
				RecurrenceId = source.RecurrenceId,
				StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified),
				EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified),
				RecurrenceEndType = source.RecurrenceEndType.ToServices88(),
				Pattern = source.Pattern.ToServices88(),
				DayPattern = source.DayPattern.ToServices88(),
				WeekPattern = source.WeekPattern.ToServices88(),
				MonthPattern = source.MonthPattern.ToServices88(),
				YearPattern = source.YearPattern.ToServices88(),
				Dates = source.Dates.ToServices88(),
				RecurrenceCounter = source.RecurrenceCounter,
				IsRecurrence = source.IsRecurrence
			};
		}

		public static ZenreTix.CRM.Services.RecurrenceInfo FromServices88(this RecurrenceInfo source)
		{
			if (source == null) return null;

			// The inbound direction assigns StartDate and EndDate as they arrive, with no Kind
			// change, unlike the outbound method.
			return new ZenreTix.CRM.Services.RecurrenceInfo
			{
				RecurrenceId = source.RecurrenceId,
				StartDate = source.StartDate,
				EndDate = source.EndDate,
				RecurrenceEndType = source.RecurrenceEndType.FromServices88(),
				Pattern = source.Pattern.FromServices88(),
				DayPattern = source.DayPattern.FromServices88(),
				WeekPattern = source.WeekPattern.FromServices88(),
				MonthPattern = source.MonthPattern.FromServices88(),
				YearPattern = source.YearPattern.FromServices88(),
				Dates = source.Dates.FromServices88(),
				RecurrenceCounter = source.RecurrenceCounter,
				IsRecurrence = source.IsRecurrence
			};
		}

		public static RecurrenceInfo[] ToServices88(this ZenreTix.CRM.Services.RecurrenceInfo[] source)
		{
			if (source == null) return null;

			// Same length and order as the source; null entries become null entries.
			RecurrenceInfo[] target = new RecurrenceInfo[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].ToServices88();
			}

			return target;
		}

		public static ZenreTix.CRM.Services.RecurrenceInfo[] FromServices88(this RecurrenceInfo[] source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.RecurrenceInfo[] target = new ZenreTix.CRM.Services.RecurrenceInfo[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].FromServices88();
			}

			return target;
		}
	}
}
