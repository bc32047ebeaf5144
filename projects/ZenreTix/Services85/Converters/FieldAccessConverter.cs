/*
 * Converts FieldAccess values between ZenreTix.Data and ZenreTix.Services85 through extension
 * methods: a direct explicit cast for a single value, and a loop over that cast for arrays.
 */
using ZenreTix.Services85;
using ZenreTix.Data;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class FieldAccessConverter
	{
		public static ZenreTix.Services85.FieldAccess ToServices85(this ZenreTix.Data.FieldAccess source)
		{
			return (ZenreTix.Services85.FieldAccess)source;
		}

		public static ZenreTix.Data.FieldAccess FromServices85(this ZenreTix.Services85.FieldAccess source)
		{
			return (ZenreTix.Data.FieldAccess)source;
		}

		/// <summary>
		/// The output array is allocated up front at source.Length and filled by index, so element
		/// order is kept and an empty input yields an empty array.
		/// </summary>
		public static ZenreTix.Services85.FieldAccess[] ToServices85(this ZenreTix.Data.FieldAccess[] source)
		{
			ZenreTix.Services85.FieldAccess[] result = new ZenreTix.Services85.FieldAccess[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		public static ZenreTix.Data.FieldAccess[] FromServices85(this ZenreTix.Services85.FieldAccess[] source)
		{
			ZenreTix.Data.FieldAccess[] result = new ZenreTix.Data.FieldAccess[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
