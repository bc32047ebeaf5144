/*
 * Maps yearly recurrence patterns between the ZenreTix.Data enum and the Services85 one in both
 * directions, singly or as arrays, by passing each value through short so its number is what
 * carries over.
 */
namespace ZenreTix.Services85.Converters;

public static class RecurrenceYearlyPatternConverter
{
    public static RecurrenceYearlyPattern ToServices85(this ZenreTix.Data.RecurrenceYearlyPattern source)
    {
        return (RecurrenceYearlyPattern) (short) source;
    }

    public static ZenreTix.Data.RecurrenceYearlyPattern FromServices85(this RecurrenceYearlyPattern source)
    {
        return (ZenreTix.Data.RecurrenceYearlyPattern) (short) source;
    }

    public static RecurrenceYearlyPattern[] ToServices85(this ZenreTix.Data.RecurrenceYearlyPattern[] source)
    {
        var resultArray = new RecurrenceYearlyPattern[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    /// <summary>
    /// Builds an array of equal length and converts each element at the same index with the
    /// single-value overload; a null array throws NullReferenceException when Length is read.
    /// </summary>
    public static ZenreTix.Data.RecurrenceYearlyPattern[] FromServices85(this RecurrenceYearlyPattern[] source)
    {
        var resultArray = new ZenreTix.Data.RecurrenceYearlyPattern[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
