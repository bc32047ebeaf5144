/*
 * Maps ExtraDataFieldType between ZenreTix.Data and Services86. Each array overload delegates per
 * element to the matching scalar cast, so the scalar methods are the only place the conversion is
 * defined.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class ExtraDataFieldTypeConverter
{
    public static ExtraDataFieldType ToServices86(this ZenreTix.Data.ExtraDataFieldType source)
    {
        // For enum types the number crosses unchanged, and no member name is looked up or checked.
        return (ExtraDataFieldType)source;
    }

    public static ZenreTix.Data.ExtraDataFieldType FromServices86(this ExtraDataFieldType source)
    {
        return (ZenreTix.Data.ExtraDataFieldType)source;
    }

    public static ExtraDataFieldType[] ToServices86(this ZenreTix.Data.ExtraDataFieldType[] source)
    {
        var converted = new ExtraDataFieldType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.ExtraDataFieldType[] FromServices86(this ExtraDataFieldType[] source)
    {
        var converted = new ZenreTix.Data.ExtraDataFieldType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
