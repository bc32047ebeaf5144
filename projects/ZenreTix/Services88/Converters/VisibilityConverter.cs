/*
 * Converts Visibility between ZenreTix.Data and Services88 by numeric value, with array overloads
 * that convert element by element.
 */
namespace ZenreTix.Services88.Converters
{
	public static class VisibilityConverter
	{
		public static Visibility ToServices88(this global::ZenreTix.Data.Visibility source)
		{
			// The cast through short copies the number, so visibility 0 maps to visibility 0. Both
			// enums must number their members alike for meanings to match.
			return (Visibility)(short)source;
		}

		public static global::ZenreTix.Data.Visibility FromServices88(this Visibility source)
		{
			return (global::ZenreTix.Data.Visibility)(short)source;
		}

		public static Visibility[] ToServices88(this global::ZenreTix.Data.Visibility[] source)
		{
			if (source == null)
				return null;
			Visibility[] result = new Visibility[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.Visibility[] FromServices88(this Visibility[] source)
		{
			// Null gives null rather than an empty array.
			if (source == null)
				return null;
			global::ZenreTix.Data.Visibility[] result = new global::ZenreTix.Data.Visibility[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
