using ZenreTix.Services84;
using ZenreTix.Data;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps quote statuses between the data layer and the Services84 contract.
    /// </summary>
    public static class QuoteStatusConverter
    {
    	/// <summary>
    	/// Statuses cross by number alone. If the numbering drifts between the two enums, a quote
    	/// would silently be reported with another status.
    	/// </summary>
    	public static ZenreTix.Services84.QuoteStatus ToServices84(this ZenreTix.Data.QuoteStatus source)
    	{
    		return (ZenreTix.Services84.QuoteStatus)source;
    	}

    	public static ZenreTix.Data.QuoteStatus FromServices84(this ZenreTix.Services84.QuoteStatus source)
    	{
    		return (ZenreTix.Data.QuoteStatus)source;
    	}

    	public static ZenreTix.Services84.QuoteStatus[] ToServices84(this ZenreTix.Data.QuoteStatus[] source)
    	{
    		// A null array throws on Length and an empty one returns empty. The result is newly
    		// allocated with element order preserved.
    		ZenreTix.Services84.QuoteStatus[] result = new ZenreTix.Services84.QuoteStatus[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].ToServices84();
    		}
    		return result;
    	}

    	public static ZenreTix.Data.QuoteStatus[] FromServices84(this ZenreTix.Services84.QuoteStatus[] source)
    	{
    		ZenreTix.Data.QuoteStatus[] result = new ZenreTix.Data.QuoteStatus[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].FromServices84();
    		}
    		return result;
    	}
    }
}
