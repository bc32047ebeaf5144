/*
 * Casts DocTmplType between its ZenreTix.Data and Services86 forms, either singly or per array
 * element, with the scalar method used inside each array loop.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class DocTmplTypeConverter
{
    public static DocTmplType ToServices86(this ZenreTix.Data.DocTmplType source)
    {
        return (DocTmplType)source;
    }

    public static ZenreTix.Data.DocTmplType FromServices86(this DocTmplType source)
    {
        return (ZenreTix.Data.DocTmplType)source;
    }

    public static DocTmplType[] ToServices86(this ZenreTix.Data.DocTmplType[] source)
    {
        // Allocating at source.Length means the loop fills every slot; for a two-element source, j
        // runs 0 and then 1.
        var converted = new DocTmplType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.DocTmplType[] FromServices86(this DocTmplType[] source)
    {
        var converted = new ZenreTix.Data.DocTmplType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
