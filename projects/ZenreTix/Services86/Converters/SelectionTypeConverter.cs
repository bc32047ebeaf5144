/*
 * Converts SelectionType values to and from ZenreTix.Data by casting through short. The array
 * overloads convert element by element using the single-value methods.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class SelectionTypeConverter
	{
		public static SelectionType ToServices86(this ZenreTix.Data.SelectionType source)
		{
            // For example, a source value of 3 becomes short 3, and then becomes the target member
            // whose value is 3, whatever its name.
            return (SelectionType)(short)source;
		}
		public static ZenreTix.Data.SelectionType FromServices86(this SelectionType source)
		{
            return (ZenreTix.Data.SelectionType)(short)source;
		}

		public static SelectionType[] ToServices86(this ZenreTix.Data.SelectionType[] source)
		{
			// Allocated to the input's length, so index i of the result always holds the converted
			// source value at index i.
			SelectionType[] result = new SelectionType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.SelectionType[] FromServices86(this SelectionType[] source)
		{
            ZenreTix.Data.SelectionType[] result = new ZenreTix.Data.SelectionType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
