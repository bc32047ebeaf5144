using ZenreTix.Services84;
using ZenreTix.Data;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps publish types between the data layer and Services84.
    /// </summary>
    public static class PublishTypeConverter
    {
    	/// <summary>
    	/// This is a numeric cast, not a name lookup, so both enums must share numbering. A value
    	/// with no member passes through unchanged.
    	/// </summary>
    	public static ZenreTix.Services84.PublishType ToServices84(this ZenreTix.Data.PublishType source)
    	{
    		return (ZenreTix.Services84.PublishType)source;
    	}

    	public static ZenreTix.Data.PublishType FromServices84(this ZenreTix.Services84.PublishType source)
    	{
    		return (ZenreTix.Data.PublishType)source;
    	}

    	public static ZenreTix.Services84.PublishType[] ToServices84(this ZenreTix.Data.PublishType[] source)
    	{
    		// A null source throws, and an empty source gives an empty result. The output is a
    		// fresh array in source order.
    		ZenreTix.Services84.PublishType[] result = new ZenreTix.Services84.PublishType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].ToServices84();
    		}
    		return result;
    	}

    	public static ZenreTix.Data.PublishType[] FromServices84(this ZenreTix.Services84.PublishType[] source)
    	{
    		ZenreTix.Data.PublishType[] result = new ZenreTix.Data.PublishType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].FromServices84();
    		}
    		return result;
    	}
    }
}
