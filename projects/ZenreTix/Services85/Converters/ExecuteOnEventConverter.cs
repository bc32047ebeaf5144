/*
 * Translates ExecuteOnEvent values between the ZenreTix.Data form and the ZenreTix.Services85 form
 * in both directions. Single values go through one explicit cast, and arrays are handled by loops
 * that call the single-value method for each element.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class ExecuteOnEventConverter
	{
		public static ZenreTix.Services85.ExecuteOnEvent ToServices85(this ZenreTix.Data.ExecuteOnEvent source)
		{
			return (ZenreTix.Services85.ExecuteOnEvent)source;
		}

		public static ZenreTix.Data.ExecuteOnEvent FromServices85(this ZenreTix.Services85.ExecuteOnEvent source)
		{
			return (ZenreTix.Data.ExecuteOnEvent)source;
		}

		/// <summary>
		/// Builds a new array of the same length in index order and leaves the input unchanged; an
		/// empty input gives an empty result, and a null input throws when Length is read.
		/// </summary>
		public static ZenreTix.Services85.ExecuteOnEvent[] ToServices85(this ZenreTix.Data.ExecuteOnEvent[] source)
		{
			ZenreTix.Services85.ExecuteOnEvent[] result = new ZenreTix.Services85.ExecuteOnEvent[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		public static ZenreTix.Data.ExecuteOnEvent[] FromServices85(this ZenreTix.Services85.ExecuteOnEvent[] source)
		{
			ZenreTix.Data.ExecuteOnEvent[] result = new ZenreTix.Data.ExecuteOnEvent[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
