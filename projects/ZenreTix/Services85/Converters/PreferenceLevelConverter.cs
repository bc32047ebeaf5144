/*
 * Maps PreferenceLevel values between ZenreTix.Data and ZenreTix.Services85 as extension methods:
 * one direct cast per value, with array overloads that apply it to each element in index order.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class PreferenceLevelConverter
	{
		public static ZenreTix.Services85.PreferenceLevel ToServices85(this ZenreTix.Data.PreferenceLevel source)
		{
			return (ZenreTix.Services85.PreferenceLevel)source;
		}

		public static ZenreTix.Data.PreferenceLevel FromServices85(this ZenreTix.Services85.PreferenceLevel source)
		{
			return (ZenreTix.Data.PreferenceLevel)source;
		}

		public static ZenreTix.Services85.PreferenceLevel[] ToServices85(this ZenreTix.Data.PreferenceLevel[] source)
		{
			ZenreTix.Services85.PreferenceLevel[] result = new ZenreTix.Services85.PreferenceLevel[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// Each converted element lands at the index it came from, so an input of length 4 gives a
		/// result of 4 elements in the same order.
		/// </summary>
		public static ZenreTix.Data.PreferenceLevel[] FromServices85(this ZenreTix.Services85.PreferenceLevel[] source)
		{
			ZenreTix.Data.PreferenceLevel[] result = new ZenreTix.Data.PreferenceLevel[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
