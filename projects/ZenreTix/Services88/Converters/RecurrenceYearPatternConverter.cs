/*
 * Converts yearly recurrence patterns between the CRM and Services88 models in the same shape as
 * the monthly converter: Cycle and Day are copied as is, and WeekOfMonth, Weekday and Pattern pass
 * through their own conversion extensions. The single-object methods return null for null, and the
 * array methods build a same-length array by calling them for each element.
 */
using ZenreTix.CRM.Services;

using System.CodeDom.Compiler;
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
	public static class RecurrenceYearPatternConverter
	{
		public static RecurrenceYearPattern ToServices88(this ZenreTix.CRM.Services.RecurrenceYearPattern source)
		{
			if (source == null) return null;

			// Nothing here ties Day to a month or year length; whatever the source holds is
			// copied.
			return new RecurrenceYearPattern
			{
				Cycle = source.Cycle,
				Day = source.Day,
				WeekOfMonth = source.WeekOfMonth.ToServices88(),
				Weekday = source.Weekday.ToServices88(),
				Pattern = source.Pattern.ToServices88()
			};
		}

		public static ZenreTix.CRM.Services.RecurrenceYearPattern FromServices88(this RecurrenceYearPattern source)
		{
			if (source == null) return null;

			// Fields are set one by one on the new CRM object; a null Services88 pattern never
			// gets this far.
			ZenreTix.CRM.Services.RecurrenceYearPattern target = new ZenreTix.CRM.Services.RecurrenceYearPattern();
			target.Cycle = source.Cycle;
			target.Day = source.Day;
			target.WeekOfMonth = source.WeekOfMonth.FromServices88();
			target.Weekday = source.Weekday.FromServices88();
			target.Pattern = source.Pattern.FromServices88();
			return target;
		}

		public static RecurrenceYearPattern[] ToServices88(this ZenreTix.CRM.Services.RecurrenceYearPattern[] source)
		{
			if (source == null) return null;

			// For an input of three items, the loop fills indexes 0, 1 and 2 of a new three-slot
			// array; a null item leaves its slot null.
			RecurrenceYearPattern[] target = new RecurrenceYearPattern[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].ToServices88();
			}

			return target;
		}

		public static ZenreTix.CRM.Services.RecurrenceYearPattern[] FromServices88(this RecurrenceYearPattern[] source)
		{
			if (source == null) return null;

			ZenreTix.CRM.Services.RecurrenceYearPattern[] target = new ZenreTix.CRM.Services.RecurrenceYearPattern[source.Length];

			for (int index = 0; index < source.Length; index++)
			{
				target[index] = source[index].FromServices88();
			}

			return target;
		}
	}
}
