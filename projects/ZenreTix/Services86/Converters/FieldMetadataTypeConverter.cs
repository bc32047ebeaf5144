/*
 * Converts FieldMetadataType in both directions between ZenreTix.Data and Services86, for single
 * values by cast and for arrays through loops that reuse the single-value casts.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class FieldMetadataTypeConverter
{
    public static FieldMetadataType ToServices86(this ZenreTix.Data.FieldMetadataType source)
    {
        return (FieldMetadataType)source;
    }

    public static ZenreTix.Data.FieldMetadataType FromServices86(this FieldMetadataType source)
    {
        return (ZenreTix.Data.FieldMetadataType)source;
    }

    public static FieldMetadataType[] ToServices86(this ZenreTix.Data.FieldMetadataType[] source)
    {
        // The output array has exactly source.Length slots, and a null source throws at this
        // point, before any element is read.
        var converted = new FieldMetadataType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.FieldMetadataType[] FromServices86(this FieldMetadataType[] source)
    {
        var converted = new ZenreTix.Data.FieldMetadataType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
