/*
 * Converts NetServerBuildType between the ZenreTix root namespace enum and the Services88 enum by
 * numeric value, with array overloads for bulk use.
 */
namespace ZenreTix.Services88.Converters
{
	public static class NetServerBuildTypeConverter
	{
		public static NetServerBuildType ToServices88(this global::ZenreTix.NetServerBuildType source)
		{
			// The value is cast via short, so a build type numbered 0 in ZenreTix is numbered 0 in
			// Services88. Names are never compared.
			return (NetServerBuildType)(short)source;
		}

		public static global::ZenreTix.NetServerBuildType FromServices88(this NetServerBuildType source)
		{
			return (global::ZenreTix.NetServerBuildType)(short)source;
		}

		public static NetServerBuildType[] ToServices88(this global::ZenreTix.NetServerBuildType[] source)
		{
			if (source == null)
				return null;
			NetServerBuildType[] result = new NetServerBuildType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = ToServices88(source[i]);
			}
			return result;
		}

		public static global::ZenreTix.NetServerBuildType[] FromServices88(this NetServerBuildType[] source)
		{
			// A null array produces null. An empty array produces a new empty array rather than
			// the same instance.
			if (source == null)
				return null;
			global::ZenreTix.NetServerBuildType[] result = new global::ZenreTix.NetServerBuildType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = FromServices88(source[i]);
			}
			return result;

		}
	}
}
