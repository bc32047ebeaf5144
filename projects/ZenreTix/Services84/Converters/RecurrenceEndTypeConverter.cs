using ZenreTix.Services84;
using ZenreTix.Data;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps recurrence end types between the data layer and the Services84 contract.
    /// </summary>
    public static class RecurrenceEndTypeConverter
    {
    	/// <summary>
    	/// End types cross by number through short, so numbering must match on both sides. Values
    	/// beyond the short range would wrap, and a number with no member is passed on unnamed.
    	/// </summary>
    	public static ZenreTix.Services84.RecurrenceEndType ToServices84(this ZenreTix.Data.RecurrenceEndType source)
    	{
    		return (ZenreTix.Services84.RecurrenceEndType)(short)source;
    	}

    	public static ZenreTix.Data.RecurrenceEndType FromServices84(this ZenreTix.Services84.RecurrenceEndType source)
    	{
    		return (ZenreTix.Data.RecurrenceEndType)(short)source;
    	}

    	public static ZenreTix.Services84.RecurrenceEndType[] ToServices84(this ZenreTix.Data.RecurrenceEndType[] source)
    	{
    		// A null array throws, and an empty array gives an empty result. The output is newly
    		// allocated and order-preserving.
    		ZenreTix.Services84.RecurrenceEndType[] result = new ZenreTix.Services84.RecurrenceEndType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].ToServices84();
    		}
    		return result;
    	}

    	public static ZenreTix.Data.RecurrenceEndType[] FromServices84(this ZenreTix.Services84.RecurrenceEndType[] source)
    	{
    		ZenreTix.Data.RecurrenceEndType[] result = new ZenreTix.Data.RecurrenceEndType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].FromServices84();
    		}
    		return result;
    	}
    }
}
