/*
 * Maps QuoteVersionState between ZenreTix.Data and ZenreTix.Services85. ToServices85 and
 * FromServices85 each cast one value directly, and their array overloads build a same-length array
 * by calling them on every element in order.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class QuoteVersionStateConverter
	{
		public static ZenreTix.Services85.QuoteVersionState ToServices85(this ZenreTix.Data.QuoteVersionState source)
		{
			return (ZenreTix.Services85.QuoteVersionState)source;
		}

		public static ZenreTix.Data.QuoteVersionState FromServices85(this ZenreTix.Services85.QuoteVersionState source)
		{
			return (ZenreTix.Data.QuoteVersionState)source;
		}

		/// <summary>
		/// Element i of the result comes from element i of the input, so order is preserved and the
		/// input stays unchanged.
		/// </summary>
		public static ZenreTix.Services85.QuoteVersionState[] ToServices85(this ZenreTix.Data.QuoteVersionState[] source)
		{
			ZenreTix.Services85.QuoteVersionState[] result = new ZenreTix.Services85.QuoteVersionState[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		public static ZenreTix.Data.QuoteVersionState[] FromServices85(this ZenreTix.Services85.QuoteVersionState[] source)
		{
			ZenreTix.Data.QuoteVersionState[] result = new ZenreTix.Data.QuoteVersionState[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
