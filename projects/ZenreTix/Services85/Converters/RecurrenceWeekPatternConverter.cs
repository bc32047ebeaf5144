/*
 * Converts weekly recurrence settings, a Cycle and a set of Weekdays, between the CRM.Services
 * model and the Services85 model. Cycle is copied directly and Weekdays goes through
 * WeekdayConverter. RecurrenceInfoConverter calls this for its WeekPattern field.
 */
namespace ZenreTix.Services85.Converters
{

	public static class RecurrenceWeekPatternConverter {
		public static RecurrenceWeekPattern ToServices85(this ZenreTix.CRM.Services.RecurrenceWeekPattern source) {
			if (source == null) return null;

			// No CustomConverters hook follows, so the target holds exactly these two converted
			// values.
			var target = new RecurrenceWeekPattern {
				Cycle = source.Cycle,
				Weekdays = WeekdayConverter.ToServices85(source.Weekdays),
			};
			return target;
		}

		public static ZenreTix.CRM.Services.RecurrenceWeekPattern FromServices85(this RecurrenceWeekPattern source) {
			if (source == null) return null;

			var target = new ZenreTix.CRM.Services.RecurrenceWeekPattern {
				Cycle = source.Cycle,
				Weekdays = WeekdayConverter.FromServices85(source.Weekdays),
			};
			return target;
		}

		/// <summary>
		/// A null array returns null. Element order and null entries are kept, because each slot is
		/// mapped through the single-object method.
		/// </summary>
		public static RecurrenceWeekPattern[] ToServices85(this ZenreTix.CRM.Services.RecurrenceWeekPattern[] source) {
			if (source == null) return null;
			
			var result = new RecurrenceWeekPattern[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].ToServices85();
			}
			
			return result;
		}

		public static ZenreTix.CRM.Services.RecurrenceWeekPattern[] FromServices85(this RecurrenceWeekPattern[] source) {
			if (source == null) return null;
			
			var result = new ZenreTix.CRM.Services.RecurrenceWeekPattern[source.Length];
			
			for (var i = 0; i < source.Length; i++) {
				result[i] = source[i].FromServices85();
			}
			
			return result;
		}
	}
}
