/*
 * Converts RecurrenceInfo, which holds a recurrence's dates, end type and patterns, between the
 * CRM services model and the Services86 model. Scalar fields are copied, and StartDate and EndDate
 * lose their DateTimeKind on the way to Services86. Each nested part is converted by its own
 * extension method: the day, week, month and year pattern converters and the RecurrenceDate array
 * converter. Because those converters return null for null input, an unset pattern stays null on
 * the other side.
 */
using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace ZenreTix.Services86.Converters
{
	public static class RecurrenceInfoConverter
	{
		public static RecurrenceInfo ToServices86( this ZenreTix.CRM.Services.RecurrenceInfo source ) 
		{
			if (source is null) return null;
			var destination = new RecurrenceInfo
			{
				RecurrenceId = source.RecurrenceId,
				StartDate = new System.DateTime(source.StartDate.Ticks, DateTimeKind.Unspecified),
				EndDate = new System.DateTime(source.EndDate.Ticks, DateTimeKind.Unspecified),
				RecurrenceEndType = source.RecurrenceEndType.ToServices86(),
				Pattern = source.Pattern.ToServices86(),
				DayPattern = source.DayPattern.ToServices86(),
				WeekPattern = source.WeekPattern.ToServices86(),
				MonthPattern = source.MonthPattern.ToServices86(),
				YearPattern = source.YearPattern.ToServices86(),
				Dates = source.Dates.ToServices86(),
				RecurrenceCounter = source.RecurrenceCounter,
				IsRecurrence = source.IsRecurrence
			};

			return destination;
		}

		public static ZenreTix.CRM.Services.RecurrenceInfo FromServices86( this RecurrenceInfo source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.RecurrenceInfo
			{
				RecurrenceId = source.RecurrenceId,
				StartDate = source.StartDate,
				EndDate = source.EndDate,
				RecurrenceEndType = source.RecurrenceEndType.FromServices86(),
				Pattern = source.Pattern.FromServices86(),
				DayPattern = source.DayPattern.FromServices86(),
				WeekPattern = source.WeekPattern.FromServices86(),
				MonthPattern = source.MonthPattern.FromServices86(),
				YearPattern = source.YearPattern.FromServices86(),
				Dates = source.Dates.FromServices86(),
				RecurrenceCounter = source.RecurrenceCounter,
				IsRecurrence = source.IsRecurrence
			};

			return destination;
		}

		public static RecurrenceInfo[] ToServices86( this ZenreTix.CRM.Services.RecurrenceInfo[] source )
		{
			if (source is null) return null;
			var destination = new RecurrenceInfo[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].ToServices86();
			return destination;
		}

		public static ZenreTix.CRM.Services.RecurrenceInfo[] FromServices86( this RecurrenceInfo[] source )
		{
			if (source is null) return null;
			var destination = new ZenreTix.CRM.Services.RecurrenceInfo[source.Length];
			for (int i = 0; i < source.Length; ++i)
				destination[i] = source[i].FromServices86();
			return destination;
		}	}
}
