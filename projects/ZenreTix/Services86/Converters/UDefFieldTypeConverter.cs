/*
 * Converts UDefFieldType between ZenreTix.Data and the unqualified UDefFieldType by casting
 * through short. This works for single values and for arrays handled element by element.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class UDefFieldTypeConverter
	{
		public static UDefFieldType ToServices86(this ZenreTix.Data.UDefFieldType source)
		{
            // Any value that does not fit in a short would not survive this cast unchanged.
            return (UDefFieldType)(short)source;
		}
		public static ZenreTix.Data.UDefFieldType FromServices86(this UDefFieldType source)
		{
            return (ZenreTix.Data.UDefFieldType)(short)source;
		}

		public static UDefFieldType[] ToServices86(this ZenreTix.Data.UDefFieldType[] source)
		{
			// The result has the same length and order as the source, and the source is never
			// written.
			UDefFieldType[] result = new UDefFieldType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.UDefFieldType[] FromServices86(this UDefFieldType[] source)
		{
            ZenreTix.Data.UDefFieldType[] result = new ZenreTix.Data.UDefFieldType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
