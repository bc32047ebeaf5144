/*
 * Maps GeneratorEncoding between ZenreTix.Data and ZenreTix.Services85 in both directions. A
 * single value travels through its short number, and the array overloads wrap that step in a loop
 * over a newly allocated array of equal length.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class GeneratorEncodingConverter
	{
		public static ZenreTix.Services85.GeneratorEncoding ToServices85(this ZenreTix.Data.GeneratorEncoding source)
		{
			return (ZenreTix.Services85.GeneratorEncoding)(short)source;
		}

		public static ZenreTix.Data.GeneratorEncoding FromServices85(this ZenreTix.Services85.GeneratorEncoding source)
		{
			return (ZenreTix.Data.GeneratorEncoding)(short)source;
		}

		public static ZenreTix.Services85.GeneratorEncoding[] ToServices85(this ZenreTix.Data.GeneratorEncoding[] source)
		{
			ZenreTix.Services85.GeneratorEncoding[] result = new ZenreTix.Services85.GeneratorEncoding[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// A null array is not handled here: reading source.Length on it throws before any array is
		/// allocated.
		/// </summary>
		public static ZenreTix.Data.GeneratorEncoding[] FromServices85(this ZenreTix.Services85.GeneratorEncoding[] source)
		{
			ZenreTix.Data.GeneratorEncoding[] result = new ZenreTix.Data.GeneratorEncoding[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
