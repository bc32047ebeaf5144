/*
 * Converts Weekday between ZenreTix.Data and Services88 by copying numeric values, for single days
 * and for arrays of days.
 */
namespace ZenreTix.Services88.Converters
{
	public static class WeekdayConverter
	{
		public static Weekday ToServices88(this global::ZenreTix.Data.Weekday source)
		{
			// Only the number carries over, through short, so weekday 3 becomes weekday 3 even if
			// the two enums name that day differently.
			return (Weekday)(short)source;
		}

		public static global::ZenreTix.Data.Weekday FromServices88(this Weekday source)
		{
			return (global::ZenreTix.Data.Weekday)(short)source;
		}

		public static Weekday[] ToServices88(this global::ZenreTix.Data.Weekday[] source)
		{
			if (source == null)
				return null;
			Weekday[] result = new Weekday[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.Weekday[] FromServices88(this Weekday[] source)
		{
			// A null array gives null. An empty array gives a new empty one.
			if (source == null)
				return null;
			global::ZenreTix.Data.Weekday[] result = new global::ZenreTix.Data.Weekday[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
