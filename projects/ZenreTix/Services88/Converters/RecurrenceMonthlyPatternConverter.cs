/*
 * Maps RecurrenceMonthlyPattern between ZenreTix.Data and Services88 by numeric value. The array
 * overloads call the scalar overloads once per element.
 */
namespace ZenreTix.Services88.Converters
{
	public static class RecurrenceMonthlyPatternConverter
	{
		public static RecurrenceMonthlyPattern ToServices88(this global::ZenreTix.Data.RecurrenceMonthlyPattern source)
		{
			// The cast goes through short and ignores member names. A monthly pattern numbered 2
			// becomes the Services88 pattern numbered 2, so both enums must keep the same
			// numbering.
			return (RecurrenceMonthlyPattern)(short)source;
		}

		public static global::ZenreTix.Data.RecurrenceMonthlyPattern FromServices88(this RecurrenceMonthlyPattern source)
		{
			return (global::ZenreTix.Data.RecurrenceMonthlyPattern)(short)source;
		}

		public static RecurrenceMonthlyPattern[] ToServices88(this global::ZenreTix.Data.RecurrenceMonthlyPattern[] source)
		{
			if (source == null)
				return null;
			RecurrenceMonthlyPattern[] result = new RecurrenceMonthlyPattern[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.RecurrenceMonthlyPattern[] FromServices88(this RecurrenceMonthlyPattern[] source)
		{
			// A null array gives null, and an empty array gives a new empty array.
			if (source == null)
				return null;
			global::ZenreTix.Data.RecurrenceMonthlyPattern[] result = new global::ZenreTix.Data.RecurrenceMonthlyPattern[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
