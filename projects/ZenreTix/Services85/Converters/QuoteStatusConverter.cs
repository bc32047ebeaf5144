/*
 * Translates QuoteStatus between ZenreTix.Data and ZenreTix.Services85 in both directions, casting
 * single values directly and converting arrays into new arrays element by element.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class QuoteStatusConverter
	{
		public static ZenreTix.Services85.QuoteStatus ToServices85(this ZenreTix.Data.QuoteStatus source)
		{
			return (ZenreTix.Services85.QuoteStatus)source;
		}

		public static ZenreTix.Data.QuoteStatus FromServices85(this ZenreTix.Services85.QuoteStatus source)
		{
			return (ZenreTix.Data.QuoteStatus)source;
		}

		public static ZenreTix.Services85.QuoteStatus[] ToServices85(this ZenreTix.Data.QuoteStatus[] source)
		{
			ZenreTix.Services85.QuoteStatus[] result = new ZenreTix.Services85.QuoteStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// The loop bound is source.Length, so every input slot is converted exactly once and
		/// written to the same index of the result.
		/// </summary>
		public static ZenreTix.Data.QuoteStatus[] FromServices85(this ZenreTix.Services85.QuoteStatus[] source)
		{
			ZenreTix.Data.QuoteStatus[] result = new ZenreTix.Data.QuoteStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
