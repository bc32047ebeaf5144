/*
 * Converts monthly recurrence patterns between the CRM and Services88 models, singly and in
 * arrays. Cycle and Day are copied as they are, while WeekOfMonth, Weekday and Pattern each go
 * through their own conversion extension. The array methods reuse the single-object methods, so a
 * null at any level yields null.
 */
using ZenreTix.CRM.Services;

using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class RecurrenceMonthPatternConverter
	{
		public static RecurrenceMonthPattern ToServices88(this ZenreTix.CRM.Services.RecurrenceMonthPattern source)
		{
			if (source == null) return null;

			// Day is passed through without a range check, so any value the CRM side holds, zero
			// included, reaches the Services88 object unchanged.
			return new RecurrenceMonthPattern
			{
				Cycle = source.Cycle,
				Day = source.Day,
				WeekOfMonth = source.WeekOfMonth.ToServices88(),
				Weekday = source.Weekday.ToServices88(),
				Pattern = source.Pattern.ToServices88()
			};
		}

		public static ZenreTix.CRM.Services.RecurrenceMonthPattern FromServices88(this RecurrenceMonthPattern source)
		{
			if (source == null) return null;

			// Assignments run in the written order on a fresh object after the null check, giving
			// the same result as an initializer.
			ZenreTix.CRM.Services.RecurrenceMonthPattern target = new ZenreTix.CRM.Services.RecurrenceMonthPattern();
			target.Cycle = source.Cycle;
			target.Day = source.Day;
			target.WeekOfMonth = source.WeekOfMonth.FromServices88();
			target.Weekday = source.Weekday.FromServices88();
			target.Pattern = source.Pattern.FromServices88();
			return target;
		}

		public static RecurrenceMonthPattern[] ToServices88(this ZenreTix.CRM.Services.RecurrenceMonthPattern[] source)
		{
			if (source == null) return null;

			// One output slot per input slot; an empty array yields an empty array.
			RecurrenceMonthPattern[] target = new RecurrenceMonthPattern[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].ToServices88();
			}

			return target;
		}

		public static ZenreTix.CRM.Services.RecurrenceMonthPattern[] FromServices88(this RecurrenceMonthPattern[] source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.RecurrenceMonthPattern[] target = new ZenreTix.CRM.Services.RecurrenceMonthPattern[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].FromServices88();
			}

			return target;
		}
	}
}
