using ZenreTix.Services84;
using ZenreTix.Data;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps navigation values between the data layer and Services84, in both directions.
    /// </summary>
    public static class NavigationConverter
    {
    	/// <summary>
    	/// This is a plain numeric cast, so members correspond only by number. A navigation value
    	/// present on one side only arrives as an unnamed number.
    	/// </summary>
    	public static ZenreTix.Services84.Navigation ToServices84(this ZenreTix.Data.Navigation source)
    	{
    		return (ZenreTix.Services84.Navigation)source;
    	}

    	public static ZenreTix.Data.Navigation FromServices84(this ZenreTix.Services84.Navigation source)
    	{
    		return (ZenreTix.Data.Navigation)source;
    	}

    	public static ZenreTix.Services84.Navigation[] ToServices84(this ZenreTix.Data.Navigation[] source)
    	{
    		// A null source throws, and an empty source gives an empty result. The output is a
    		// fresh array in source order.
    		ZenreTix.Services84.Navigation[] result = new ZenreTix.Services84.Navigation[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].ToServices84();
    		}
    		return result;
    	}

    	public static ZenreTix.Data.Navigation[] FromServices84(this ZenreTix.Services84.Navigation[] source)
    	{
    		ZenreTix.Data.Navigation[] result = new ZenreTix.Data.Navigation[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].FromServices84();
    		}
    		return result;
    	}
    }
}
