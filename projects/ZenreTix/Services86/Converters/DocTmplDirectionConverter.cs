/*
 * Bridges DocTmplDirection between ZenreTix.Data and Services86 by casting. Its array overloads
 * loop over the input and reuse the scalar cast for each element.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class DocTmplDirectionConverter
{
    public static DocTmplDirection ToServices86(this ZenreTix.Data.DocTmplDirection source)
    {
        return (DocTmplDirection)source;
    }

    public static ZenreTix.Data.DocTmplDirection FromServices86(this DocTmplDirection source)
    {
        return (ZenreTix.Data.DocTmplDirection)source;
    }

    public static DocTmplDirection[] ToServices86(this ZenreTix.Data.DocTmplDirection[] source)
    {
        // An empty input gives an empty output, and a null input throws a NullReferenceException
        // when Length is read.
        var converted = new DocTmplDirection[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.DocTmplDirection[] FromServices86(this DocTmplDirection[] source)
    {
        var converted = new ZenreTix.Data.DocTmplDirection[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
