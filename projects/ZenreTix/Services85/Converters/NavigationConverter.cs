/*
 * Translates Navigation values between ZenreTix.Data and ZenreTix.Services85 through extension
 * methods, casting a single value directly and converting arrays one element at a time into a new
 * array.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class NavigationConverter
	{
		public static ZenreTix.Services85.Navigation ToServices85(this ZenreTix.Data.Navigation source)
		{
			return (ZenreTix.Services85.Navigation)source;
		}

		public static ZenreTix.Data.Navigation FromServices85(this ZenreTix.Services85.Navigation source)
		{
			return (ZenreTix.Data.Navigation)source;
		}

		/// <summary>
		/// For an input of length n the loop runs n times, each time calling the single-value
		/// ToServices85 above.
		/// </summary>
		public static ZenreTix.Services85.Navigation[] ToServices85(this ZenreTix.Data.Navigation[] source)
		{
			ZenreTix.Services85.Navigation[] result = new ZenreTix.Services85.Navigation[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		public static ZenreTix.Data.Navigation[] FromServices85(this ZenreTix.Services85.Navigation[] source)
		{
			ZenreTix.Data.Navigation[] result = new ZenreTix.Data.Navigation[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
