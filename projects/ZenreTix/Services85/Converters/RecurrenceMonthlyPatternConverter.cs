/*
 * Converts RecurrenceMonthlyPattern values between ZenreTix.Data and ZenreTix.Services85. Both
 * single-value directions go through short, so members are matched by their number, and the array
 * methods call them once per element while building a new array of the input's length.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class RecurrenceMonthlyPatternConverter
	{
		public static ZenreTix.Services85.RecurrenceMonthlyPattern ToServices85(this ZenreTix.Data.RecurrenceMonthlyPattern source)
		{
			return (ZenreTix.Services85.RecurrenceMonthlyPattern)(short)source;
		}

		public static ZenreTix.Data.RecurrenceMonthlyPattern FromServices85(this ZenreTix.Services85.RecurrenceMonthlyPattern source)
		{
			return (ZenreTix.Data.RecurrenceMonthlyPattern)(short)source;
		}

		public static ZenreTix.Services85.RecurrenceMonthlyPattern[] ToServices85(this ZenreTix.Data.RecurrenceMonthlyPattern[] source)
		{
			ZenreTix.Services85.RecurrenceMonthlyPattern[] result = new ZenreTix.Services85.RecurrenceMonthlyPattern[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// Index i of the returned ZenreTix.Data array holds source[i].FromServices85(); an empty
		/// input gives an empty array, and a null input throws on source.Length.
		/// </summary>
		public static ZenreTix.Data.RecurrenceMonthlyPattern[] FromServices85(this ZenreTix.Services85.RecurrenceMonthlyPattern[] source)
		{
			ZenreTix.Data.RecurrenceMonthlyPattern[] result = new ZenreTix.Data.RecurrenceMonthlyPattern[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
