/*
 * Converts FreeTextOperator values between ZenreTix.Data and ZenreTix.Services85. Each single
 * value is cast to short and then to the target type, so the two sides are matched by number;
 * arrays reuse that step for each element.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class FreeTextOperatorConverter
	{
		public static ZenreTix.Services85.FreeTextOperator ToServices85(this ZenreTix.Data.FreeTextOperator source)
		{
			return (ZenreTix.Services85.FreeTextOperator)(short)source;
		}

		public static ZenreTix.Data.FreeTextOperator FromServices85(this ZenreTix.Services85.FreeTextOperator source)
		{
			return (ZenreTix.Data.FreeTextOperator)(short)source;
		}

		/// <summary>
		/// Loops over every index of the input and writes the converted value to the same index of
		/// a new array.
		/// </summary>
		public static ZenreTix.Services85.FreeTextOperator[] ToServices85(this ZenreTix.Data.FreeTextOperator[] source)
		{
			ZenreTix.Services85.FreeTextOperator[] result = new ZenreTix.Services85.FreeTextOperator[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		public static ZenreTix.Data.FreeTextOperator[] FromServices85(this ZenreTix.Services85.FreeTextOperator[] source)
		{
			ZenreTix.Data.FreeTextOperator[] result = new ZenreTix.Data.FreeTextOperator[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
