/*
 * Converts UrlEncoding values between ZenreTix.Data and the unqualified UrlEncoding by way of
 * short, singly or as arrays.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class UrlEncodingConverter
	{
		public static UrlEncoding ToServices86(this ZenreTix.Data.UrlEncoding source)
		{
            // The value is narrowed to short before the final cast, so a value outside the short
            // range would not come through unchanged.
            return (UrlEncoding)(short)source;
		}
		public static ZenreTix.Data.UrlEncoding FromServices86(this UrlEncoding source)
		{
            return (ZenreTix.Data.UrlEncoding)(short)source;
		}

		public static UrlEncoding[] ToServices86(this ZenreTix.Data.UrlEncoding[] source)
		{
			// The new array matches the input length, so each converted value lands at its
			// original index.
			UrlEncoding[] result = new UrlEncoding[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.UrlEncoding[] FromServices86(this UrlEncoding[] source)
		{
            ZenreTix.Data.UrlEncoding[] result = new ZenreTix.Data.UrlEncoding[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
