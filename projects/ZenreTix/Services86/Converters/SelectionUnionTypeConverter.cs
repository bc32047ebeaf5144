/*
 * Carries SelectionUnionType values across between ZenreTix.Data and the unqualified
 * SelectionUnionType. The scalar methods cast directly, and the array methods build a new array
 * from those casts.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class SelectionUnionTypeConverter
	{
		public static SelectionUnionType ToServices86(this ZenreTix.Data.SelectionUnionType source)
		{
            return (SelectionUnionType)source;
		}
		public static ZenreTix.Data.SelectionUnionType FromServices86(this SelectionUnionType source)
		{
            return (ZenreTix.Data.SelectionUnionType)source;
		}

		public static SelectionUnionType[] ToServices86(this ZenreTix.Data.SelectionUnionType[] source)
		{
			// The source array is only read and never written, so the caller's original stays as
			// it was.
			SelectionUnionType[] result = new SelectionUnionType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.SelectionUnionType[] FromServices86(this SelectionUnionType[] source)
		{
            ZenreTix.Data.SelectionUnionType[] result = new ZenreTix.Data.SelectionUnionType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
