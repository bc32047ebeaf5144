/*
 * Maps report categories between the ZenreTix.Data type and the Services85 type in both
 * directions, one value or an array at a time, with the numeric value passed through short.
 */
namespace ZenreTix.Services85.Converters;

public static class ReportCategoryConverter
{
    public static ReportCategory ToServices85(this ZenreTix.Data.ReportCategory source)
    {
        return (ReportCategory) (short) source;
    }

    public static ZenreTix.Data.ReportCategory FromServices85(this ReportCategory source)
    {
        return (ZenreTix.Data.ReportCategory) (short) source;
    }

    public static ReportCategory[] ToServices85(this ZenreTix.Data.ReportCategory[] source)
    {
        var resultArray = new ReportCategory[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    /// <summary>
    /// Allocates an array of the same length and converts each element in place order through the
    /// single-value overload; an empty array gives an empty array.
    /// </summary>
    public static ZenreTix.Data.ReportCategory[] FromServices85(this ReportCategory[] source)
    {
        var resultArray = new ZenreTix.Data.ReportCategory[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
