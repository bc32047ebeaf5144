using ZenreTix.Services84;
using ZenreTix.Data;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps daily recurrence patterns between the data layer and Services84, in both directions.
    /// </summary>
    public static class RecurrenceDailyPatternConverter
    {
    	/// <summary>
    	/// The conversion is numeric through short. Patterns must share numbers on both enums, or a
    	/// recurrence would change meaning silently. Numbers outside the short range wrap, and
    	/// unmatched numbers pass through.
    	/// </summary>
    	public static ZenreTix.Services84.RecurrenceDailyPattern ToServices84(this ZenreTix.Data.RecurrenceDailyPattern source)
    	{
    		return (ZenreTix.Services84.RecurrenceDailyPattern)(short)source;
    	}

    	public static ZenreTix.Data.RecurrenceDailyPattern FromServices84(this ZenreTix.Services84.RecurrenceDailyPattern source)
    	{
    		return (ZenreTix.Data.RecurrenceDailyPattern)(short)source;
    	}

    	public static ZenreTix.Services84.RecurrenceDailyPattern[] ToServices84(this ZenreTix.Data.RecurrenceDailyPattern[] source)
    	{
    		// A null source throws on Length and an empty source returns empty. The result is a
    		// new array with the same length and order.
    		ZenreTix.Services84.RecurrenceDailyPattern[] result = new ZenreTix.Services84.RecurrenceDailyPattern[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].ToServices84();
    		}
    		return result;
    	}

    	public static ZenreTix.Data.RecurrenceDailyPattern[] FromServices84(this ZenreTix.Services84.RecurrenceDailyPattern[] source)
    	{
    		ZenreTix.Data.RecurrenceDailyPattern[] result = new ZenreTix.Data.RecurrenceDailyPattern[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].FromServices84();
    		}
    		return result;
    	}
    }
}
