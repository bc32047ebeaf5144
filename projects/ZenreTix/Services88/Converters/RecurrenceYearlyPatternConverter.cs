/*
 * Converts RecurrenceYearlyPattern between the ZenreTix.Data enum and the Services88 enum in both
 * directions, for single values and arrays.
 */
namespace ZenreTix.Services88.Converters
{
	public static class RecurrenceYearlyPatternConverter
	{
		public static RecurrenceYearlyPattern ToServices88(this global::ZenreTix.Data.RecurrenceYearlyPattern source)
		{
			// Only the number crosses over, via short. Yearly pattern 0 stays 0, and a value that
			// neither enum names is still passed along instead of rejected.
			return (RecurrenceYearlyPattern)(short)source;
		}

		public static global::ZenreTix.Data.RecurrenceYearlyPattern FromServices88(this RecurrenceYearlyPattern source)
		{
			return (global::ZenreTix.Data.RecurrenceYearlyPattern)(short)source;
		}

		public static RecurrenceYearlyPattern[] ToServices88(this global::ZenreTix.Data.RecurrenceYearlyPattern[] source)
		{
			if (source == null)
				return null;
			RecurrenceYearlyPattern[] result = new RecurrenceYearlyPattern[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.RecurrenceYearlyPattern[] FromServices88(this RecurrenceYearlyPattern[] source)
		{
			// Null stays null. Otherwise every element is converted at its own index into a new
			// array of equal length.
			if (source == null)
				return null;
			global::ZenreTix.Data.RecurrenceYearlyPattern[] result = new global::ZenreTix.Data.RecurrenceYearlyPattern[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
