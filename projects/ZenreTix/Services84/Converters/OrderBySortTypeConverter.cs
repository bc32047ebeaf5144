using ZenreTix.Services84;
using ZenreTix.Data;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps sort directions for order-by clauses between the data layer and Services84.
    /// </summary>
    public static class OrderBySortTypeConverter
    {
    	/// <summary>
    	/// Sort types are matched by number through short, so numbering must agree on both sides.
    	/// Values outside -32768..32767 would wrap, and unmatched values pass through.
    	/// </summary>
    	public static ZenreTix.Services84.OrderBySortType ToServices84(this ZenreTix.Data.OrderBySortType source)
    	{
    		return (ZenreTix.Services84.OrderBySortType)(short)source;
    	}

    	public static ZenreTix.Data.OrderBySortType FromServices84(this ZenreTix.Services84.OrderBySortType source)
    	{
    		return (ZenreTix.Data.OrderBySortType)(short)source;
    	}

    	public static ZenreTix.Services84.OrderBySortType[] ToServices84(this ZenreTix.Data.OrderBySortType[] source)
    	{
    		// A null source throws on Length and an empty source yields empty. The result is new
    		// and keeps source order.
    		ZenreTix.Services84.OrderBySortType[] result = new ZenreTix.Services84.OrderBySortType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].ToServices84();
    		}
    		return result;
    	}

    	public static ZenreTix.Data.OrderBySortType[] FromServices84(this ZenreTix.Services84.OrderBySortType[] source)
    	{
    		ZenreTix.Data.OrderBySortType[] result = new ZenreTix.Data.OrderBySortType[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].FromServices84();
    		}
    		return result;
    	}
    }
}
