/*
 * Maps report paper orientations between the ZenreTix.Data enum and the Services85 enum in both
 * directions, one value or a whole array, routing each value through short so its number is
 * preserved.
 */
namespace ZenreTix.Services85.Converters;

public static class ReportPaperOrientationConverter
{
    public static ReportPaperOrientation ToServices85(this ZenreTix.Data.ReportPaperOrientation source)
    {
        return (ReportPaperOrientation) (short) source;
    }

    public static ZenreTix.Data.ReportPaperOrientation FromServices85(this ReportPaperOrientation source)
    {
        return (ZenreTix.Data.ReportPaperOrientation) (short) source;
    }

    public static ReportPaperOrientation[] ToServices85(this ZenreTix.Data.ReportPaperOrientation[] source)
    {
        var resultArray = new ReportPaperOrientation[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    /// <summary>
    /// Creates an array as long as the input and converts element i into slot i with the
    /// single-value overload; a null array throws NullReferenceException when its Length is read.
    /// </summary>
    public static ZenreTix.Data.ReportPaperOrientation[] FromServices85(this ReportPaperOrientation[] source)
    {
        var resultArray = new ZenreTix.Data.ReportPaperOrientation[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
