/*
 * Converts NetServerBuildType between the ZenreTix type and the ZenreTix.Services85 type. Each
 * single value is cast to short and then to the target type, and the array overloads run that
 * conversion over every element into a new array.
 */
using ZenreTix.Services85;
using ZenreTix;
using ZenreTix.Services85;

namespace ZenreTix.Services85.Converters
{
	public static class NetServerBuildTypeConverter
	{
		public static ZenreTix.Services85.NetServerBuildType ToServices85(this ZenreTix.NetServerBuildType source)
		{
			return (ZenreTix.Services85.NetServerBuildType)(short)source;
		}

		public static ZenreTix.NetServerBuildType FromServices85(this ZenreTix.Services85.NetServerBuildType source)
		{
			return (ZenreTix.NetServerBuildType)(short)source;
		}

		public static ZenreTix.Services85.NetServerBuildType[] ToServices85(this ZenreTix.NetServerBuildType[] source)
		{
			ZenreTix.Services85.NetServerBuildType[] result = new ZenreTix.Services85.NetServerBuildType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].ToServices85();
			}
			return result;
		}

		/// <summary>
		/// A null input throws on source.Length; an empty input returns an empty
		/// ZenreTix.NetServerBuildType array.
		/// </summary>
		public static ZenreTix.NetServerBuildType[] FromServices85(this ZenreTix.Services85.NetServerBuildType[] source)
		{
			ZenreTix.NetServerBuildType[] result = new ZenreTix.NetServerBuildType[source.Length];
			for (int i = 0; i < source.Length; i++)
			{
				result[i] = source[i].FromServices85();
			}
			return result;
		}
	}
}
