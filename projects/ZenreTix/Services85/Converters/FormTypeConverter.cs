/*
 * Converts FormType between ZenreTix.Data and ZenreTix.Services85, either one value by explicit
 * cast or an array by applying that cast to each element in turn.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class FormTypeConverter
	{
		public static ZenreTix.Services85.FormType ToServices85(this ZenreTix.Data.FormType source)
		{
			return (ZenreTix.Services85.FormType)source;
		}

		public static ZenreTix.Data.FormType FromServices85(this ZenreTix.Services85.FormType source)
		{
			return (ZenreTix.Data.FormType)source;
		}

		public static ZenreTix.Services85.FormType[] ToServices85(this ZenreTix.Data.FormType[] source)
		{
			ZenreTix.Services85.FormType[] result = new ZenreTix.Services85.FormType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// Allocates a new ZenreTix.Data array of matching length; an empty input returns an empty
		/// array, and the input is left as it was.
		/// </summary>
		public static ZenreTix.Data.FormType[] FromServices85(this ZenreTix.Services85.FormType[] source)
		{
			ZenreTix.Data.FormType[] result = new ZenreTix.Data.FormType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
