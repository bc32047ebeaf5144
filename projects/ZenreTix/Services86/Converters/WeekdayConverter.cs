/*
 * Casts Weekday values between ZenreTix.Data and the unqualified Weekday through an intermediate
 * short, for one value or for each element of an array.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class WeekdayConverter
	{
		public static Weekday ToServices86(this ZenreTix.Data.Weekday source)
		{
            // Only the number carries over, so both enums must number the days alike for a day to
            // keep its meaning.
            return (Weekday)(short)source;
		}
		public static ZenreTix.Data.Weekday FromServices86(this Weekday source)
		{
            return (ZenreTix.Data.Weekday)(short)source;
		}

		public static Weekday[] ToServices86(this ZenreTix.Data.Weekday[] source)
		{
			// A null input throws at Length, and an empty one returns an empty array.
			Weekday[] result = new Weekday[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.Weekday[] FromServices86(this Weekday[] source)
		{
            ZenreTix.Data.Weekday[] result = new ZenreTix.Data.Weekday[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
