/*
 * Translates QuoteVersionButtonAction between the ZenreTix.Data enum and the Services88 enum. Each
 * single value is cast by number, and each array is rebuilt by converting every element.
 */
namespace ZenreTix.Services88.Converters
{
	public static class QuoteVersionButtonActionConverter
	{
		public static QuoteVersionButtonAction ToServices88(this global::ZenreTix.Data.QuoteVersionButtonAction source)
		{
			// Passing through short keeps the value as long as it fits in a short. For example,
			// action 6 becomes Services88 action 6, and no check is made that 6 is defined.
			return (QuoteVersionButtonAction)(short)source;
		}

		public static global::ZenreTix.Data.QuoteVersionButtonAction FromServices88(this QuoteVersionButtonAction source)
		{
			return (global::ZenreTix.Data.QuoteVersionButtonAction)(short)source;
		}

		public static QuoteVersionButtonAction[] ToServices88(this global::ZenreTix.Data.QuoteVersionButtonAction[] source)
		{
			if (source == null)
				return null;
			QuoteVersionButtonAction[] result = new QuoteVersionButtonAction[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.QuoteVersionButtonAction[] FromServices88(this QuoteVersionButtonAction[] source)
		{
			// A null input array gives null rather than an empty array.
			if (source == null)
				return null;
			global::ZenreTix.Data.QuoteVersionButtonAction[] result = new global::ZenreTix.Data.QuoteVersionButtonAction[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
