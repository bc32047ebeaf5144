/*
 * Maps InterRestrictionOperator values between the ZenreTix.Data enum and the Services88 enum by
 * number, in both directions and for arrays.
 */
namespace ZenreTix.Services88.Converters
{
	public static class InterRestrictionOperatorConverter
	{
		public static InterRestrictionOperator ToServices88(this global::ZenreTix.Data.InterRestrictionOperator source)
		{
			// Going through short means only the numeric value carries over. ToServices88 followed
			// by FromServices88 gives back the original for any value that fits in a short.
			return (InterRestrictionOperator)(short)source;
		}

		public static global::ZenreTix.Data.InterRestrictionOperator FromServices88(this InterRestrictionOperator source)
		{
			return (global::ZenreTix.Data.InterRestrictionOperator)(short)source;
		}

		public static InterRestrictionOperator[] ToServices88(this global::ZenreTix.Data.InterRestrictionOperator[] source)
		{
			if (source == null)
				return null;
			// The result has exactly source.Length entries. Entry i is the converted source[i], so
			// an input of two operators gives two converted operators in the same order.
			InterRestrictionOperator[] result = new InterRestrictionOperator[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.InterRestrictionOperator[] FromServices88(this InterRestrictionOperator[] source)
		{
			if (source == null)
				return null;
			global::ZenreTix.Data.InterRestrictionOperator[] result = new global::ZenreTix.Data.InterRestrictionOperator[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
