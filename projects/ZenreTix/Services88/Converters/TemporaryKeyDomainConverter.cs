/*
 * Converts TemporaryKeyDomain between the ZenreTix.Data enum and the Services88 enum in both
 * directions, singly or as arrays.
 */
namespace ZenreTix.Services88.Converters
{
	public static class TemporaryKeyDomainConverter
	{
		public static TemporaryKeyDomain ToServices88(this global::ZenreTix.Data.TemporaryKeyDomain source)
		{
			// This is a direct enum-to-enum cast without the short step. C# converts through the
			// underlying numbers, so domain 1 becomes domain 1 and undefined numbers are not
			// rejected.
			return (TemporaryKeyDomain)source;
		}

		public static global::ZenreTix.Data.TemporaryKeyDomain FromServices88(this TemporaryKeyDomain source)
		{
			return (global::ZenreTix.Data.TemporaryKeyDomain)source;
		}

		public static TemporaryKeyDomain[] ToServices88(this global::ZenreTix.Data.TemporaryKeyDomain[] source)
		{
			if (source == null)
				return null;
			TemporaryKeyDomain[] result = new TemporaryKeyDomain[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.Data.TemporaryKeyDomain[] FromServices88(this TemporaryKeyDomain[] source)
		{
			// A null array returns null. Otherwise a new array of the same length holds each
			// converted element at its original index.
			if (source == null)
				return null;
			global::ZenreTix.Data.TemporaryKeyDomain[] result = new global::ZenreTix.Data.TemporaryKeyDomain[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
