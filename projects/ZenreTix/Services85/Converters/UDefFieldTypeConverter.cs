/*
 * Converts user-defined field types between ZenreTix.Data and Services85 in both directions, one
 * value or an array at a time, by casting through short so the number carries over rather than the
 * name.
 */
namespace ZenreTix.Services85.Converters;

public static class UDefFieldTypeConverter
{
    public static UDefFieldType ToServices85(this ZenreTix.Data.UDefFieldType source)
    {
        return (UDefFieldType) (short) source;
    }

    public static ZenreTix.Data.UDefFieldType FromServices85(this UDefFieldType source)
    {
        return (ZenreTix.Data.UDefFieldType) (short) source;
    }

    public static UDefFieldType[] ToServices85(this ZenreTix.Data.UDefFieldType[] source)
    {
        var resultArray = new UDefFieldType[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    /// <summary>
    /// Builds an array of the input's length and converts element by element via the single-value
    /// overload, keeping order; empty in gives empty out.
    /// </summary>
    public static ZenreTix.Data.UDefFieldType[] FromServices85(this UDefFieldType[] source)
    {
        var resultArray = new ZenreTix.Data.UDefFieldType[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
