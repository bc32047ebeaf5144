/*
 * Converts RecurrenceDailyPattern between ZenreTix.Data and Services88 by copying numeric values,
 * with array overloads that work element by element.
 */
namespace ZenreTix.Services88.Converters
{
	public static class RecurrenceDailyPatternConverter
	{
		public static RecurrenceDailyPattern ToServices88(this global::ZenreTix.Data.RecurrenceDailyPattern source)
		{
			// Matching is by number via short, never by name. A daily pattern numbered 1 maps to
			// the Services88 pattern numbered 1, and an undefined number is carried over without
			// error.
			return (RecurrenceDailyPattern)(short)source;
		}

		public static global::ZenreTix.Data.RecurrenceDailyPattern FromServices88(this RecurrenceDailyPattern source)
		{
			return (global::ZenreTix.Data.RecurrenceDailyPattern)(short)source;
		}

		public static RecurrenceDailyPattern[] ToServices88(this global::ZenreTix.Data.RecurrenceDailyPattern[] source)
		{
			if (source == null)
				return null;
			RecurrenceDailyPattern[] result = new RecurrenceDailyPattern[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.RecurrenceDailyPattern[] FromServices88(this RecurrenceDailyPattern[] source)
		{
			// Null maps to null. An array of length n maps to a new array of length n in the same
			// order.
			if (source == null)
				return null;
			global::ZenreTix.Data.RecurrenceDailyPattern[] result = new global::ZenreTix.Data.RecurrenceDailyPattern[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
