/*
 * Maps sale statuses between ZenreTix.Data and Services85 in both directions, one value or an
 * array at a time, using a plain explicit cast for each value.
 */
namespace ZenreTix.Services85.Converters;

public static class SaleStatusConverter
{
    public static SaleStatus ToServices85(this ZenreTix.Data.SaleStatus source)
    {
        return (SaleStatus) source;
    }

    public static ZenreTix.Data.SaleStatus FromServices85(this SaleStatus source)
    {
        return (ZenreTix.Data.SaleStatus) source;
    }

    public static SaleStatus[] ToServices85(this ZenreTix.Data.SaleStatus[] source)
    {
        var resultArray = new SaleStatus[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    /// <summary>
    /// Builds an array of equal length and converts element by element through the single-value
    /// overload; an empty array gives back an empty array.
    /// </summary>
    public static ZenreTix.Data.SaleStatus[] FromServices85(this SaleStatus[] source)
    {
        var resultArray = new ZenreTix.Data.SaleStatus[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
