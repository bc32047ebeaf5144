/*
 * Converts yearly recurrence settings between the CRM.Services model and the Services85 model. The
 * fields match those of the monthly pattern, except that Pattern is converted by
 * RecurrenceYearlyPatternConverter. Cycle and Day are copied directly, and Weekday and WeekOfMonth
 * go through their own converters. No CustomConverters hook is called.
 */
namespace ZenreTix.Services85.Converters
{

	public static class RecurrenceYearPatternConverter {
		public static RecurrenceYearPattern ToServices85(this ZenreTix.CRM.Services.RecurrenceYearPattern source) {
			if (source == null) return null;

			// Day, Weekday and WeekOfMonth are all carried over whichever Pattern value is set, so
			// the receiving side decides which of them applies.
			var target = new RecurrenceYearPattern {
				Cycle = source.Cycle,
				Day = source.Day,
				Weekday = WeekdayConverter.ToServices85(source.Weekday),
				WeekOfMonth = WeekOfMonthConverter.ToServices85(source.WeekOfMonth),
				Pattern = RecurrenceYearlyPatternConverter.ToServices85(source.Pattern),
			};
			return target;
		}

		public static ZenreTix.CRM.Services.RecurrenceYearPattern FromServices85(this RecurrenceYearPattern source) {
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.RecurrenceYearPattern {
				Cycle = source.Cycle,
				Day = source.Day,
				Weekday = WeekdayConverter.FromServices85(source.Weekday),
				WeekOfMonth = WeekOfMonthConverter.FromServices85(source.WeekOfMonth),
				Pattern = RecurrenceYearlyPatternConverter.FromServices85(source.Pattern),
			};
			return target;
		}

		/// <summary>
		/// A null array returns null. The result has the same length as the input, and null entries
		/// remain null.
		/// </summary>
		public static RecurrenceYearPattern[] ToServices85(this ZenreTix.CRM.Services.RecurrenceYearPattern[] source) {
			if (source == null) return null;
			
			var result = new RecurrenceYearPattern[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].ToServices85();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.RecurrenceYearPattern[] FromServices85(this RecurrenceYearPattern[] source) {
			if (source == null) return null;
			
			var result = new ZenreTix.CRM.Services.RecurrenceYearPattern[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].FromServices85();
			}
			
			return result;
		}
	}
}
