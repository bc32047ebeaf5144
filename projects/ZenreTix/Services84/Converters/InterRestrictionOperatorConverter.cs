using ZenreTix.Services84;
using ZenreTix.Data;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps the operators that join restrictions between the data layer and the Services84
    /// contract.
    /// </summary>
    public static class InterRestrictionOperatorConverter
    {
    	/// <summary>
    	/// This is a numeric conversion through short. Both enums must give each operator the same
    	/// number, or an operator would be swapped silently. Numbers outside the short range would
    	/// wrap rather than raise an error.
    	/// </summary>
    	public static ZenreTix.Services84.InterRestrictionOperator ToServices84(this ZenreTix.Data.InterRestrictionOperator source)
    	{
    		return (ZenreTix.Services84.InterRestrictionOperator)(short)source;
    	}

    	public static ZenreTix.Data.InterRestrictionOperator FromServices84(this ZenreTix.Services84.InterRestrictionOperator source)
    	{
    		return (ZenreTix.Data.InterRestrictionOperator)(short)source;
    	}

    	public static ZenreTix.Services84.InterRestrictionOperator[] ToServices84(this ZenreTix.Data.InterRestrictionOperator[] source)
    	{
    		// A null source throws on Length, and an empty source returns an empty array. The
    		// result is new and kept in source order.
    		ZenreTix.Services84.InterRestrictionOperator[] result = new ZenreTix.Services84.InterRestrictionOperator[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].ToServices84();
    		}
    		return result;
    	}

    	public static ZenreTix.Data.InterRestrictionOperator[] FromServices84(this ZenreTix.Services84.InterRestrictionOperator[] source)
    	{
    		ZenreTix.Data.InterRestrictionOperator[] result = new ZenreTix.Data.InterRestrictionOperator[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].FromServices84();
    		}
    		return result;
    	}
    }
}
