/*
 * Converts WeekOfMonth values between ZenreTix.Data and the unqualified WeekOfMonth through short,
 * either singly or as arrays in both directions.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class WeekOfMonthConverter
	{
		public static WeekOfMonth ToServices86(this ZenreTix.Data.WeekOfMonth source)
		{
            // For example, value 3 leaves as short 3 and becomes the target member numbered 3,
            // matched by number rather than by name.
            return (WeekOfMonth)(short)source;
		}
		public static ZenreTix.Data.WeekOfMonth FromServices86(this WeekOfMonth source)
		{
            return (ZenreTix.Data.WeekOfMonth)(short)source;
		}

		public static WeekOfMonth[] ToServices86(this ZenreTix.Data.WeekOfMonth[] source)
		{
			// Index i of the result always holds the converted value from index i of the source.
			WeekOfMonth[] result = new WeekOfMonth[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.WeekOfMonth[] FromServices86(this WeekOfMonth[] source)
		{
            ZenreTix.Data.WeekOfMonth[] result = new ZenreTix.Data.WeekOfMonth[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
