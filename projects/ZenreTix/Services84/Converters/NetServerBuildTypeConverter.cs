using ZenreTix.Services84;
using ZenreTix;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps server build types between the core namespace and the Services84 contract.
    /// </summary>
    public static class NetServerBuildTypeConverter
    {
    	/// <summary>
    	/// The value goes through short. Build types must carry identical numbers on both sides,
    	/// and a number outside the short range would wrap. Unknown numbers pass through as they
    	/// are.
    	/// </summary>
    	public static ZenreTix.Services84.NetServerBuildType ToServices84(this ZenreTix.NetServerBuildType source)
    	{
    		return (ZenreTix.Services84.NetServerBuildType)(short)source;
    	}

    	public static ZenreTix.NetServerBuildType FromServices84(this ZenreTix.Services84.NetServerBuildType source)
    	{
    		return (ZenreTix.NetServerBuildType)(short)source;
    	}

    	public static ZenreTix.Services84.NetServerBuildType[] ToServices84(this ZenreTix.NetServerBuildType[] source)
    	{
    		// A null array throws on Length and an empty array yields empty. The result is newly
    		// allocated and order-preserving.
    		ZenreTix.Services84.NetServerBuildType[] result = new ZenreTix.Services84.NetServerBuildType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].ToServices84();
    		}
    		return result;
    	}

    	public static ZenreTix.NetServerBuildType[] FromServices84(this ZenreTix.Services84.NetServerBuildType[] source)
    	{
    		ZenreTix.NetServerBuildType[] result = new ZenreTix.NetServerBuildType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].FromServices84();
    		}
    		return result;
    	}
    }
}
