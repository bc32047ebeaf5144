/*
 * Translates DurationUnit between the ZenreTix.Data and Services86 types in either direction, one
 * value by cast and arrays by a loop over the scalar overload.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class DurationUnitConverter
{
    public static DurationUnit ToServices86(this ZenreTix.Data.DurationUnit source)
    {
        return (DurationUnit)source;
    }

    public static ZenreTix.Data.DurationUnit FromServices86(this DurationUnit source)
    {
        return (ZenreTix.Data.DurationUnit)source;
    }

    public static DurationUnit[] ToServices86(this ZenreTix.Data.DurationUnit[] source)
    {
        var converted = new DurationUnit[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.DurationUnit[] FromServices86(this DurationUnit[] source)
    {
        // A null input throws when Length is read, and an empty input returns an empty array of
        // the data-layer type.
        var converted = new ZenreTix.Data.DurationUnit[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
