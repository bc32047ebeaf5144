/*
 * Translates SaleStatus between the ZenreTix.Data enum and the unqualified SaleStatus type. The
 * single-value methods cast directly, and the array methods apply those casts index by index.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class SaleStatusConverter
	{
		public static SaleStatus ToServices86(this ZenreTix.Data.SaleStatus source)
		{
            // A number with no named member in the target still converts, because an enum cast
            // does not check its value.
            return (SaleStatus)source;
		}
		public static ZenreTix.Data.SaleStatus FromServices86(this SaleStatus source)
		{
            return (ZenreTix.Data.SaleStatus)source;
		}

		public static SaleStatus[] ToServices86(this ZenreTix.Data.SaleStatus[] source)
		{
			SaleStatus[] result = new SaleStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.SaleStatus[] FromServices86(this SaleStatus[] source)
		{
            ZenreTix.Data.SaleStatus[] result = new ZenreTix.Data.SaleStatus[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
