/*
 * Converts QuoteVersionButtonAction values between ZenreTix.Data and ZenreTix.Services85. Single
 * values pass through short on the way to the target type, so the two sides are paired by number,
 * and the array methods reuse that step for each element of a new array.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class QuoteVersionButtonActionConverter
	{
		public static ZenreTix.Services85.QuoteVersionButtonAction ToServices85(this ZenreTix.Data.QuoteVersionButtonAction source)
		{
			return (ZenreTix.Services85.QuoteVersionButtonAction)(short)source;
		}

		public static ZenreTix.Data.QuoteVersionButtonAction FromServices85(this ZenreTix.Services85.QuoteVersionButtonAction source)
		{
			return (ZenreTix.Data.QuoteVersionButtonAction)(short)source;
		}

		public static ZenreTix.Services85.QuoteVersionButtonAction[] ToServices85(this ZenreTix.Data.QuoteVersionButtonAction[] source)
		{
			ZenreTix.Services85.QuoteVersionButtonAction[] result = new ZenreTix.Services85.QuoteVersionButtonAction[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// The caller's array is not modified; a null input throws at source.Length, and an empty
		/// input returns an empty array.
		/// </summary>
		public static ZenreTix.Data.QuoteVersionButtonAction[] FromServices85(this ZenreTix.Services85.QuoteVersionButtonAction[] source)
		{
			ZenreTix.Data.QuoteVersionButtonAction[] result = new ZenreTix.Data.QuoteVersionButtonAction[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
