/*
 * Converts the day-based recurrence settings, a Cycle value plus a nested Pattern, between the
 * CRM.Services model and the Services85 model. Cycle is copied directly, and Pattern is converted
 * by RecurrenceDailyPatternConverter in the matching direction. No CustomConverters hook is
 * called.
 */
namespace ZenreTix.Services85.Converters
{

	public static class RecurrenceDayPatternConverter {
		public static RecurrenceDayPattern ToServices85(this ZenreTix.CRM.Services.RecurrenceDayPattern source) {
			// A null source returns null, which lets RecurrenceInfoConverter pass an unset
			// DayPattern straight through.
			if (source == null) return null;

			var target = new RecurrenceDayPattern {
				Cycle = source.Cycle,
				Pattern = RecurrenceDailyPatternConverter.ToServices85(source.Pattern),
			};
			return target;
		}

		public static ZenreTix.CRM.Services.RecurrenceDayPattern FromServices85(this RecurrenceDayPattern source) {
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.RecurrenceDayPattern {
				Cycle = source.Cycle,
				Pattern = RecurrenceDailyPatternConverter.FromServices85(source.Pattern),
			};
			return target;
		}

		/// <summary>
		/// The array overloads map each element through the single-object method, keeping the
		/// order. A null array returns null.
		/// </summary>
		public static RecurrenceDayPattern[] ToServices85(this ZenreTix.CRM.Services.RecurrenceDayPattern[] source) {
			if (source == null) return null;
			
			var result = new RecurrenceDayPattern[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].ToServices85();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.RecurrenceDayPattern[] FromServices85(this RecurrenceDayPattern[] source) {
			if (source == null) return null;
			
			var result = new ZenreTix.CRM.Services.RecurrenceDayPattern[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].FromServices85();
			}
			
			return result;
		}
	}
}
