/*
 * Converts a full recurrence definition between the CRM.Services model and the Services85 model by
 * combining the other recurrence converters. Start and end dates, the end type, the general
 * pattern, the day, week, month and year sub-patterns, and the list of occurrence dates are each
 * delegated to their own converter. The id, counter and IsRecurrence flag are copied as they are.
 * No CustomConverters hook is called.
 */
using System;

namespace ZenreTix.Services85.Converters
{

	public static class RecurrenceInfoConverter {
		public static RecurrenceInfo ToServices85(this ZenreTix.CRM.Services.RecurrenceInfo source) {
			if (source == null) return null;

			// The nested converters shown return null for null input, so a recurrence with, for
			// example, only WeekPattern set comes out with the day, month and year patterns also
			// null.
			var target = new RecurrenceInfo {
				RecurrenceId = source.RecurrenceId,
				StartDate = DateTime.SpecifyKind(source.StartDate, DateTimeKind.Unspecified),
				EndDate = DateTime.SpecifyKind(source.EndDate, DateTimeKind.Unspecified),
				RecurrenceEndType = RecurrenceEndTypeConverter.ToServices85(source.RecurrenceEndType),
				Pattern = RecurrencePatternConverter.ToServices85(source.Pattern),
				DayPattern = RecurrenceDayPatternConverter.ToServices85(source.DayPattern),
				WeekPattern = RecurrenceWeekPatternConverter.ToServices85(source.WeekPattern),
				MonthPattern = RecurrenceMonthPatternConverter.ToServices85(source.MonthPattern),
				YearPattern = RecurrenceYearPatternConverter.ToServices85(source.YearPattern),
				Dates = RecurrenceDateConverter.ToServices85(source.Dates),
				RecurrenceCounter = source.RecurrenceCounter,
				IsRecurrence = source.IsRecurrence,
			};
			return target;
		}

		public static ZenreTix.CRM.Services.RecurrenceInfo FromServices85(this RecurrenceInfo source) {
			if (source == null) return null;

			// Inbound, StartDate and EndDate keep their existing kind. Only the outbound direction
			// rewrites it.
			var target = new ZenreTix.CRM.Services.RecurrenceInfo {
				RecurrenceId = source.RecurrenceId,
				StartDate = source.StartDate,
				EndDate = source.EndDate,
				RecurrenceEndType = RecurrenceEndTypeConverter.FromServices85(source.RecurrenceEndType),
				Pattern = RecurrencePatternConverter.FromServices85(source.Pattern),
				DayPattern = RecurrenceDayPatternConverter.FromServices85(source.DayPattern),
				WeekPattern = RecurrenceWeekPatternConverter.FromServices85(source.WeekPattern),
				MonthPattern = RecurrenceMonthPatternConverter.FromServices85(source.MonthPattern),
				YearPattern = RecurrenceYearPatternConverter.FromServices85(source.YearPattern),
				Dates = RecurrenceDateConverter.FromServices85(source.Dates),
				RecurrenceCounter = source.RecurrenceCounter,
				IsRecurrence = source.IsRecurrence,
			};
			return target;
		}

		/// <summary>
		/// A null array returns null. Null elements stay null in place, because the element method
		/// checks for null first.
		/// </summary>
		public static RecurrenceInfo[] ToServices85(this ZenreTix.CRM.Services.RecurrenceInfo[] source) {
			if (source == null) return null;
			
			var result = new RecurrenceInfo[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].ToServices85();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.RecurrenceInfo[] FromServices85(this RecurrenceInfo[] source) {
			if (source == null) return null;
			
			var result = new ZenreTix.CRM.Services.RecurrenceInfo[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].FromServices85();
			}
			
			return result;
		}
	}
}
