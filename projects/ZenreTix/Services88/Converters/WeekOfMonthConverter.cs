/*
 * Maps WeekOfMonth between the ZenreTix.Data enum and the Services88 enum by number. The array
 * overloads reuse the scalar overloads for each element.
 */
namespace ZenreTix.Services88.Converters
{
	public static class WeekOfMonthConverter
	{
		public static WeekOfMonth ToServices88(this global::ZenreTix.Data.WeekOfMonth source)
		{
			// The short cast keeps the number, so week 1 maps to week 1. A number that the target
			// enum does not name is passed through without complaint.
			return (WeekOfMonth)(short)source;
		}

		public static global::ZenreTix.Data.WeekOfMonth FromServices88(this WeekOfMonth source)
		{
			return (global::ZenreTix.Data.WeekOfMonth)(short)source;
		}

		public static WeekOfMonth[] ToServices88(this global::ZenreTix.Data.WeekOfMonth[] source)
		{
			if (source == null)
				return null;
			WeekOfMonth[] result = new WeekOfMonth[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.WeekOfMonth[] FromServices88(this WeekOfMonth[] source)
		{
			// Null in, null out. Otherwise the result has the same length and order as the input.
			if (source == null)
				return null;
			global::ZenreTix.Data.WeekOfMonth[] result = new global::ZenreTix.Data.WeekOfMonth[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
