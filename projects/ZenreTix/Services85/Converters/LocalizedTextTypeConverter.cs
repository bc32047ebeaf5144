/*
 * Converts LocalizedTextType between ZenreTix.Data and ZenreTix.Services85. Both single-value
 * methods cast through short, so members are paired by number rather than by name, and the array
 * methods reuse those methods for each element.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class LocalizedTextTypeConverter
	{
		public static ZenreTix.Services85.LocalizedTextType ToServices85(this ZenreTix.Data.LocalizedTextType source)
		{
			return (ZenreTix.Services85.LocalizedTextType)(short)source;
		}

		public static ZenreTix.Data.LocalizedTextType FromServices85(this ZenreTix.Services85.LocalizedTextType source)
		{
			return (ZenreTix.Data.LocalizedTextType)(short)source;
		}

		public static ZenreTix.Services85.LocalizedTextType[] ToServices85(this ZenreTix.Data.LocalizedTextType[] source)
		{
			ZenreTix.Services85.LocalizedTextType[] result = new ZenreTix.Services85.LocalizedTextType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// A new ZenreTix.Data array is returned; the method never hands back the input instance,
		/// even for an empty array.
		/// </summary>
		public static ZenreTix.Data.LocalizedTextType[] FromServices85(this ZenreTix.Services85.LocalizedTextType[] source)
		{
			ZenreTix.Data.LocalizedTextType[] result = new ZenreTix.Data.LocalizedTextType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
