/*
 * Converts DocTmplPrivacyType in both directions between the data-layer type and the Services86
 * type. Each direction has a scalar cast and an array version built on it, and the two directions
 * mirror each other exactly.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class DocTmplPrivacyTypeConverter
{
    public static DocTmplPrivacyType ToServices86(this ZenreTix.Data.DocTmplPrivacyType source)
    {
        return (DocTmplPrivacyType)source;
    }

    public static ZenreTix.Data.DocTmplPrivacyType FromServices86(this DocTmplPrivacyType source)
    {
        return (ZenreTix.Data.DocTmplPrivacyType)source;
    }

    public static DocTmplPrivacyType[] ToServices86(this ZenreTix.Data.DocTmplPrivacyType[] source)
    {
        // The converted array is new, so later edits to it do not affect the source array.
        var converted = new DocTmplPrivacyType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.DocTmplPrivacyType[] FromServices86(this DocTmplPrivacyType[] source)
    {
        var converted = new ZenreTix.Data.DocTmplPrivacyType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
