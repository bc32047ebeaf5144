/*
 * Converts monthly recurrence settings between the CRM.Services model and the Services85 model.
 * Cycle and Day are copied directly, Weekday and WeekOfMonth go through their own converters, and
 * Pattern goes through RecurrenceMonthlyPatternConverter. RecurrenceInfoConverter calls this for
 * its MonthPattern field. No CustomConverters hook is called.
 */
namespace ZenreTix.Services85.Converters
{

	public static class RecurrenceMonthPatternConverter {
		public static RecurrenceMonthPattern ToServices85(this ZenreTix.CRM.Services.RecurrenceMonthPattern source) {
			if (source == null) return null;

			// This holds both a day number and a weekday/week-of-month pair. All of them are
			// copied regardless of which Pattern is chosen.
			var target = new RecurrenceMonthPattern {
				Cycle = source.Cycle,
				Day = source.Day,
				Weekday = WeekdayConverter.ToServices85(source.Weekday),
				WeekOfMonth = WeekOfMonthConverter.ToServices85(source.WeekOfMonth),
				Pattern = RecurrenceMonthlyPatternConverter.ToServices85(source.Pattern),
			};
			return target;
		}

		public static ZenreTix.CRM.Services.RecurrenceMonthPattern FromServices85(this RecurrenceMonthPattern source) {
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.RecurrenceMonthPattern {
				Cycle = source.Cycle,
				Day = source.Day,
				Weekday = WeekdayConverter.FromServices85(source.Weekday),
				WeekOfMonth = WeekOfMonthConverter.FromServices85(source.WeekOfMonth),
				Pattern = RecurrenceMonthlyPatternConverter.FromServices85(source.Pattern),
			};
			return target;
		}

		/// <summary>
		/// A null array returns null and an empty array returns an empty one. Each slot is mapped
		/// by the single-object method, so null entries stay null.
		/// </summary>
		public static RecurrenceMonthPattern[] ToServices85(this ZenreTix.CRM.Services.RecurrenceMonthPattern[] source) {
			if (source == null) return null;
			
			var result = new RecurrenceMonthPattern[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].ToServices85();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.RecurrenceMonthPattern[] FromServices85(this RecurrenceMonthPattern[] source) {
			if (source == null) return null;
			
			var result = new ZenreTix.CRM.Services.RecurrenceMonthPattern[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].FromServices85();
			}
			
			return result;
		}
	}
}
