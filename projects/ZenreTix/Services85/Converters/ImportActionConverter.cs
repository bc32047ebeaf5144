/*
 * Converts ImportAction values between ZenreTix.Data and ZenreTix.Services85 by way of their short
 * numbers, for single values and for arrays; arrays are converted element by element.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class ImportActionConverter
	{
		/// <summary>
		/// Only the number is carried over, so a member keeps its meaning on the other side only
		/// where both types give it the same short value.
		/// </summary>
		public static ZenreTix.Services85.ImportAction ToServices85(this ZenreTix.Data.ImportAction source)
		{
			return (ZenreTix.Services85.ImportAction)(short)source;
		}

		public static ZenreTix.Data.ImportAction FromServices85(this ZenreTix.Services85.ImportAction source)
		{
			return (ZenreTix.Data.ImportAction)(short)source;
		}

		public static ZenreTix.Services85.ImportAction[] ToServices85(this ZenreTix.Data.ImportAction[] source)
		{
			ZenreTix.Services85.ImportAction[] result = new ZenreTix.Services85.ImportAction[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		public static ZenreTix.Data.ImportAction[] FromServices85(this ZenreTix.Services85.ImportAction[] source)
		{
			ZenreTix.Data.ImportAction[] result = new ZenreTix.Data.ImportAction[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
