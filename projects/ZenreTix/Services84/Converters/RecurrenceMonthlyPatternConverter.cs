using ZenreTix.Services84;
using ZenreTix.Data;
using ZenreTix.Services84;

namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Maps monthly recurrence patterns between the data layer and Services84, for single values
    /// and arrays.
    /// </summary>
    public static class RecurrenceMonthlyPatternConverter
    {
    	/// <summary>
    	/// The value goes through short, so each pattern must carry the same number in both enums.
    	/// Any number outside -32768..32767 would not round-trip, and unmatched numbers pass
    	/// through without raising an error.
    	/// </summary>
    	public static ZenreTix.Services84.RecurrenceMonthlyPattern ToServices84(this ZenreTix.Data.RecurrenceMonthlyPattern source)
    	{
    		return (ZenreTix.Services84.RecurrenceMonthlyPattern)(short)source;
    	}

    	public static ZenreTix.Data.RecurrenceMonthlyPattern FromServices84(this ZenreTix.Services84.RecurrenceMonthlyPattern source)
    	{
    		return (ZenreTix.Data.RecurrenceMonthlyPattern)(short)source;
    	}

    	public static ZenreTix.Services84.RecurrenceMonthlyPattern[] ToServices84(this ZenreTix.Data.RecurrenceMonthlyPattern[] source)
    	{
    		// A null source throws on Length and an empty source returns an empty array. The new
    		// array converts each element at its original index, leaving the source untouched.
    		ZenreTix.Services84.RecurrenceMonthlyPattern[] result = new ZenreTix.Services84.RecurrenceMonthlyPattern[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].ToServices84();
    		}
    		return result;
    	}

    	public static ZenreTix.Data.RecurrenceMonthlyPattern[] FromServices84(this ZenreTix.Services84.RecurrenceMonthlyPattern[] source)
    	{
    		ZenreTix.Data.RecurrenceMonthlyPattern[] result = new ZenreTix.Data.RecurrenceMonthlyPattern[source.Length];
    		for (int i = 0; i < source.Length; i++)
    		{
    			result[i] = source[i].FromServices84();
    		}
    		return result;
    	}
    }
}
