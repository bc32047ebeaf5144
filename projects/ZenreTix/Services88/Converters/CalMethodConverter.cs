/*
 * Converts ZenreTix.Data.CalMethod to the Services88 CalMethod and back by copying the numeric
 * value. The array overloads build a new array of the same length.
 */
namespace ZenreTix.Services88.Converters
{
	public static class CalMethodConverter
	{
		public static CalMethod ToServices88(this global::ZenreTix.Data.CalMethod source)
		{
			return (CalMethod)(short)source;
		}

		public static global::ZenreTix.Data.CalMethod FromServices88(this CalMethod source)
		{
			return (global::ZenreTix.Data.CalMethod)(short)source;
		}

		public static CalMethod[] ToServices88(this global::ZenreTix.Data.CalMethod[] source)
		{
			if (source == null)
				return null;
			CalMethod[] result = new CalMethod[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.CalMethod[] FromServices88(this CalMethod[] source)
		{
			// A null array gives null, and an empty array gives a new empty one, so callers can
			// still tell the two apart after conversion.
			if (source == null)
				return null;
			global::ZenreTix.Data.CalMethod[] result = new global::ZenreTix.Data.CalMethod[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
