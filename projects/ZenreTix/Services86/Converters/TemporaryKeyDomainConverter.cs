/*
 * Moves TemporaryKeyDomain values between ZenreTix.Data and the unqualified TemporaryKeyDomain by
 * direct numeric cast. The array overloads allocate a result of the input's length and fill it
 * from the scalar methods.
 */
using ZenreTix.Data;
namespace ZenreTix.Services86.Converters
{
    public static class TemporaryKeyDomainConverter
	{
		/// <summary>
		/// The meaning carries over only while both enums assign the same numbers to the same
		/// members, and nothing here checks that.
		/// </summary>
		public static TemporaryKeyDomain ToServices86(this ZenreTix.Data.TemporaryKeyDomain source)
		{
            return (TemporaryKeyDomain)source;
		}
		public static ZenreTix.Data.TemporaryKeyDomain FromServices86(this TemporaryKeyDomain source)
		{
            return (ZenreTix.Data.TemporaryKeyDomain)source;
		}

		public static TemporaryKeyDomain[] ToServices86(this ZenreTix.Data.TemporaryKeyDomain[] source)
		{
			TemporaryKeyDomain[] result = new TemporaryKeyDomain[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices86();
			}
			return result;
		}
		public static ZenreTix.Data.TemporaryKeyDomain[] FromServices86(this TemporaryKeyDomain[] source)
		{
            ZenreTix.Data.TemporaryKeyDomain[] result = new ZenreTix.Data.TemporaryKeyDomain[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices86();
			}
			return result;
		}
    }
}
