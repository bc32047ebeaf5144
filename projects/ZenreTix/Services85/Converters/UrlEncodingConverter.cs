/*
 * Maps URL encodings between ZenreTix.Data and Services85 in both directions, one value or an
 * array at a time, by casting each value through short so its number is kept.
 */
namespace ZenreTix.Services85.Converters;

public static class UrlEncodingConverter
{
    public static UrlEncoding ToServices85(this ZenreTix.Data.UrlEncoding source)
    {
        return (UrlEncoding) (short) source;
    }

    public static ZenreTix.Data.UrlEncoding FromServices85(this UrlEncoding source)
    {
        return (ZenreTix.Data.UrlEncoding) (short) source;
    }

    /// <summary>
    /// Creates a same-length array and converts each element by index through the single-value
    /// overload, so positions line up one to one with the input.
    /// </summary>
    public static UrlEncoding[] ToServices85(this ZenreTix.Data.UrlEncoding[] source)
    {
        var resultArray = new UrlEncoding[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    public static ZenreTix.Data.UrlEncoding[] FromServices85(this UrlEncoding[] source)
    {
        var resultArray = new ZenreTix.Data.UrlEncoding[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
