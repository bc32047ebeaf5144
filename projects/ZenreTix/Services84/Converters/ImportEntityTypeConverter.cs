using ZenreTix.Services84;
using ZenreTix.Data;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps import entity types between the data layer and Services84, for single values and
    /// arrays.
    /// </summary>
    public static class ImportEntityTypeConverter
    {
    	/// <summary>
    	/// The value goes through short. Entity types must be numbered identically on both sides,
    	/// and a number with no member arrives as a bare value instead of failing.
    	/// </summary>
    	public static ZenreTix.Services84.ImportEntityType ToServices84(this ZenreTix.Data.ImportEntityType source)
    	{
    		return (ZenreTix.Services84.ImportEntityType)(short)source;
    	}

    	public static ZenreTix.Data.ImportEntityType FromServices84(this ZenreTix.Services84.ImportEntityType source)
    	{
    		return (ZenreTix.Data.ImportEntityType)(short)source;
    	}

    	public static ZenreTix.Services84.ImportEntityType[] ToServices84(this ZenreTix.Data.ImportEntityType[] source)
    	{
    		// A null source throws and an empty source gives an empty result. The new array
    		// preserves length and order.
    		ZenreTix.Services84.ImportEntityType[] result = new ZenreTix.Services84.ImportEntityType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].ToServices84();
    		}
    		return result;
    	}

    	public static ZenreTix.Data.ImportEntityType[] FromServices84(this ZenreTix.Services84.ImportEntityType[] source)
    	{
    		ZenreTix.Data.ImportEntityType[] result = new ZenreTix.Data.ImportEntityType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].FromServices84();
    		}
    		return result;
    	}
    }
}
