/*
 * Converts Visibility between ZenreTix.Data and the unqualified Visibility type by way of short,
 * for single values and across arrays.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class VisibilityConverter
	{
		public static Visibility ToServices86(this ZenreTix.Data.Visibility source)
		{
            // Narrowing to short keeps every value in the short range unchanged; larger values
            // would not survive.
            return (Visibility)(short)source;
		}
		public static ZenreTix.Data.Visibility FromServices86(this Visibility source)
		{
            return (ZenreTix.Data.Visibility)(short)source;
		}

		public static Visibility[] ToServices86(this ZenreTix.Data.Visibility[] source)
		{
			// Sized from the source, so a null input throws at Length before any conversion
			// happens.
			Visibility[] result = new Visibility[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.Visibility[] FromServices86(this Visibility[] source)
		{
            ZenreTix.Data.Visibility[] result = new ZenreTix.Data.Visibility[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
