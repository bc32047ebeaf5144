using ZenreTix.Services84;
using ZenreTix.Data;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps preference-description value types between the data layer and Services84.
    /// </summary>
    public static class PrefDescValueTypeConverter
    {
    	/// <summary>
    	/// The number is carried across by a direct cast, so value types correspond only if both
    	/// enums number them alike. An unknown number arrives unnamed instead of failing.
    	/// </summary>
    	public static ZenreTix.Services84.PrefDescValueType ToServices84(this ZenreTix.Data.PrefDescValueType source)
    	{
    		return (ZenreTix.Services84.PrefDescValueType)source;
    	}

    	public static ZenreTix.Data.PrefDescValueType FromServices84(this ZenreTix.Services84.PrefDescValueType source)
    	{
    		return (ZenreTix.Data.PrefDescValueType)source;
    	}

    	public static ZenreTix.Services84.PrefDescValueType[] ToServices84(this ZenreTix.Data.PrefDescValueType[] source)
    	{
    		// A null source throws, and an empty source returns an empty array. The output is
    		// freshly allocated with preserved order.
    		ZenreTix.Services84.PrefDescValueType[] result = new ZenreTix.Services84.PrefDescValueType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].ToServices84();
    		}
    		return result;
    	}

    	public static ZenreTix.Data.PrefDescValueType[] FromServices84(this ZenreTix.Services84.PrefDescValueType[] source)
    	{
    		ZenreTix.Data.PrefDescValueType[] result = new ZenreTix.Data.PrefDescValueType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].FromServices84();
    		}
    		return result;
    	}
    }
}
