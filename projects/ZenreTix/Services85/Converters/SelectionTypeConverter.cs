/*
 * Converts selection types between ZenreTix.Data and Services85 in both directions, singly or as
 * arrays, by casting through short so that the numeric value, not the name, is what carries over.
 */
namespace ZenreTix.Services85.Converters;

public static class SelectionTypeConverter
{
    public static SelectionType ToServices85(this ZenreTix.Data.SelectionType source)
    {
        return (SelectionType) (short) source;
    }

    public static ZenreTix.Data.SelectionType FromServices85(this SelectionType source)
    {
        return (ZenreTix.Data.SelectionType) (short) source;
    }

    /// <summary>
    /// The loop calls the single-value overload for each index, producing an array of the same
    /// length with elements in the same order.
    /// </summary>
    public static SelectionType[] ToServices85(this ZenreTix.Data.SelectionType[] source)
    {
        var resultArray = new SelectionType[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    public static ZenreTix.Data.SelectionType[] FromServices85(this SelectionType[] source)
    {
        var resultArray = new ZenreTix.Data.SelectionType[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
