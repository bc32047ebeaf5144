using ZenreTix.Services84;
using ZenreTix.Data;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps invitation statuses between the data layer and Services84, in both directions.
    /// </summary>
    public static class InvitationStatusConverter
    {
    	/// <summary>
    	/// Statuses are carried by number through short, so numbering must match on both sides. An
    	/// unmatched number passes through unnamed, and one outside the short range wraps.
    	/// </summary>
    	public static ZenreTix.Services84.InvitationStatus ToServices84(this ZenreTix.Data.InvitationStatus source)
    	{
    		return (ZenreTix.Services84.InvitationStatus)(short)source;
    	}

    	public static ZenreTix.Data.InvitationStatus FromServices84(this ZenreTix.Services84.InvitationStatus source)
    	{
    		return (ZenreTix.Data.InvitationStatus)(short)source;
    	}

    	public static ZenreTix.Services84.InvitationStatus[] ToServices84(this ZenreTix.Data.InvitationStatus[] source)
    	{
    		// A null array throws, and an empty array returns empty. Each element is converted
    		// into a newly allocated array of the same order.
    		ZenreTix.Services84.InvitationStatus[] result = new ZenreTix.Services84.InvitationStatus[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].ToServices84();
    		}
    		return result;
    	}

    	public static ZenreTix.Data.InvitationStatus[] FromServices84(this ZenreTix.Services84.InvitationStatus[] source)
    	{
    		ZenreTix.Data.InvitationStatus[] result = new ZenreTix.Data.InvitationStatus[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].FromServices84();
    		}
    		return result;
    	}
    }
}
