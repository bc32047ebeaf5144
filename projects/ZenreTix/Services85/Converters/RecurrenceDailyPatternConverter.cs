/*
 * Converts RecurrenceDailyPattern values between ZenreTix.Data and ZenreTix.Services85 in both
 * directions. The single-value methods cast through short, pairing members by number, and the
 * array methods loop over the input and store each converted value at its own index in a new
 * array.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class RecurrenceDailyPatternConverter
	{
		public static ZenreTix.Services85.RecurrenceDailyPattern ToServices85(this ZenreTix.Data.RecurrenceDailyPattern source)
		{
			return (ZenreTix.Services85.RecurrenceDailyPattern)(short)source;
		}

		public static ZenreTix.Data.RecurrenceDailyPattern FromServices85(this ZenreTix.Services85.RecurrenceDailyPattern source)
		{
			return (ZenreTix.Data.RecurrenceDailyPattern)(short)source;
		}

		public static ZenreTix.Services85.RecurrenceDailyPattern[] ToServices85(this ZenreTix.Data.RecurrenceDailyPattern[] source)
		{
			ZenreTix.Services85.RecurrenceDailyPattern[] result = new ZenreTix.Services85.RecurrenceDailyPattern[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// Reading source.Length sizes the result, so a null array throws before the loop, and a
		/// zero-length array gives a zero-length result.
		/// </summary>
		public static ZenreTix.Data.RecurrenceDailyPattern[] FromServices85(this ZenreTix.Services85.RecurrenceDailyPattern[] source)
		{
			ZenreTix.Data.RecurrenceDailyPattern[] result = new ZenreTix.Data.RecurrenceDailyPattern[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
