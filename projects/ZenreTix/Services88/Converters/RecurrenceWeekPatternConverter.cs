/*
 * Converts weekly recurrence patterns between the CRM and Services88 models, one object or an
 * array at a time. Cycle is copied unchanged and Weekdays goes through its own conversion
 * extension, and the array methods call the single-object methods for each element.
 */
using ZenreTix.CRM.Services;

using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class RecurrenceWeekPatternConverter
	{
		public static RecurrenceWeekPattern ToServices88(this ZenreTix.CRM.Services.RecurrenceWeekPattern source)
		{
			if (source == null) return null;

			// A null source has already returned null, so only a real pattern gets a new object
			// here.
			return new RecurrenceWeekPattern
			{
				Cycle = source.Cycle,
				Weekdays = source.Weekdays.ToServices88()
			};
		}

		public static ZenreTix.CRM.Services.RecurrenceWeekPattern FromServices88(this RecurrenceWeekPattern source)
		{
			if (source == null) return null;

			// Cycle is assigned before Weekdays, but neither assignment reads the other, so their
			// order does not matter.
			ZenreTix.CRM.Services.RecurrenceWeekPattern target = new ZenreTix.CRM.Services.RecurrenceWeekPattern();
			target.Cycle = source.Cycle;
			target.Weekdays = source.Weekdays.FromServices88();
			return target;
		}

		public static RecurrenceWeekPattern[] ToServices88(this ZenreTix.CRM.Services.RecurrenceWeekPattern[] source)
		{
			if (source == null) return null;

			// Null array returns null; otherwise the result matches the source length and index
			// order.
			RecurrenceWeekPattern[] target = new RecurrenceWeekPattern[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].ToServices88();
			}

			return target;
		}

		public static ZenreTix.CRM.Services.RecurrenceWeekPattern[] FromServices88(this RecurrenceWeekPattern[] source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.RecurrenceWeekPattern[] target = new ZenreTix.CRM.Services.RecurrenceWeekPattern[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].FromServices88();
			}

			return target;
		}
	}
}
