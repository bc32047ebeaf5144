/*
 * Converts report layouts between ZenreTix.Data and Services85 in both directions, singly or as
 * arrays, by casting through short so the number is kept and the name plays no part.
 */
namespace ZenreTix.Services85.Converters;

public static class ReportLayoutConverter
{
    public static ReportLayout ToServices85(this ZenreTix.Data.ReportLayout source)
    {
        return (ReportLayout) (short) source;
    }

    public static ZenreTix.Data.ReportLayout FromServices85(this ReportLayout source)
    {
        return (ZenreTix.Data.ReportLayout) (short) source;
    }

    /// <summary>
    /// The loop calls the single-value overload for each index, so the result matches the input in
    /// length and order.
    /// </summary>
    public static ReportLayout[] ToServices85(this ZenreTix.Data.ReportLayout[] source)
    {
        var resultArray = new ReportLayout[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    public static ZenreTix.Data.ReportLayout[] FromServices85(this ReportLayout[] source)
    {
        var resultArray = new ZenreTix.Data.ReportLayout[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
