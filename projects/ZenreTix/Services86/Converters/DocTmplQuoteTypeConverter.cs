/*
 * Maps DocTmplQuoteType values between ZenreTix.Data and Services86 with stateless extension
 * methods. One value goes through a direct cast, and arrays go through a loop that calls that cast
 * for each element.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class DocTmplQuoteTypeConverter
{
    public static DocTmplQuoteType ToServices86(this ZenreTix.Data.DocTmplQuoteType source)
    {
        // For enum types the underlying number is kept, so round-tripping through FromServices86
        // returns the starting value.
        return (DocTmplQuoteType)source;
    }

    public static ZenreTix.Data.DocTmplQuoteType FromServices86(this DocTmplQuoteType source)
    {
        return (ZenreTix.Data.DocTmplQuoteType)source;
    }

    public static DocTmplQuoteType[] ToServices86(this ZenreTix.Data.DocTmplQuoteType[] source)
    {
        var converted = new DocTmplQuoteType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.DocTmplQuoteType[] FromServices86(this DocTmplQuoteType[] source)
    {
        var converted = new ZenreTix.Data.DocTmplQuoteType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
