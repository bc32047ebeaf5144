/*
 * Maps StringSearchType from ZenreTix.Data to the unqualified StringSearchType and back through an
 * intermediate short, for single values or across arrays.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class StringSearchTypeConverter
	{
		public static StringSearchType ToServices86(this ZenreTix.Data.StringSearchType source)
		{
            return (StringSearchType)(short)source;
		}
		public static ZenreTix.Data.StringSearchType FromServices86(this StringSearchType source)
		{
            return (ZenreTix.Data.StringSearchType)(short)source;
		}

		public static StringSearchType[] ToServices86(this ZenreTix.Data.StringSearchType[] source)
		{
			// An empty input yields an empty output. A null input fails with a
			// NullReferenceException when Length is read, before anything is allocated.
			StringSearchType[] result = new StringSearchType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.StringSearchType[] FromServices86(this StringSearchType[] source)
		{
            ZenreTix.Data.StringSearchType[] result = new ZenreTix.Data.StringSearchType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
