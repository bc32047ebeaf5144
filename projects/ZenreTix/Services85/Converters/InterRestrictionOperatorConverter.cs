/*
 * Converts InterRestrictionOperator values between ZenreTix.Data and ZenreTix.Services85. Both
 * single-value directions cast through short, so the two types are matched by number, and arrays
 * are converted by looping over that single-value step.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class InterRestrictionOperatorConverter
	{
		public static ZenreTix.Services85.InterRestrictionOperator ToServices85(this ZenreTix.Data.InterRestrictionOperator source)
		{
			return (ZenreTix.Services85.InterRestrictionOperator)(short)source;
		}

		public static ZenreTix.Data.InterRestrictionOperator FromServices85(this ZenreTix.Services85.InterRestrictionOperator source)
		{
			return (ZenreTix.Data.InterRestrictionOperator)(short)source;
		}

		/// <summary>
		/// Returns an empty array for an empty input; otherwise result[i] is source[i] converted,
		/// for every i from 0 to Length minus 1.
		/// </summary>
		public static ZenreTix.Services85.InterRestrictionOperator[] ToServices85(this ZenreTix.Data.InterRestrictionOperator[] source)
		{
			ZenreTix.Services85.InterRestrictionOperator[] result = new ZenreTix.Services85.InterRestrictionOperator[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		public static ZenreTix.Data.InterRestrictionOperator[] FromServices85(this ZenreTix.Services85.InterRestrictionOperator[] source)
		{
			ZenreTix.Data.InterRestrictionOperator[] result = new ZenreTix.Data.InterRestrictionOperator[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
