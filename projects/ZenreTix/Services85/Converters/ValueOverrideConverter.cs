/*
 * Maps value overrides between the ZenreTix.Data type and the Services85 type in both directions,
 * one value or an array at a time, with a plain explicit cast for each value.
 */
namespace ZenreTix.Services85.Converters;

public static class ValueOverrideConverter
{
    public static ValueOverride ToServices85(this ZenreTix.Data.ValueOverride source)
    {
        return (ValueOverride) source;
    }

    public static ZenreTix.Data.ValueOverride FromServices85(this ValueOverride source)
    {
        return (ZenreTix.Data.ValueOverride) source;
    }

    /// <summary>
    /// The loop converts each element at its own index through the single-value overload, giving an
    /// array of the same length and order; empty input yields empty output.
    /// </summary>
    public static ValueOverride[] ToServices85(this ZenreTix.Data.ValueOverride[] source)
    {
        var resultArray = new ValueOverride[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    public static ZenreTix.Data.ValueOverride[] FromServices85(this ValueOverride[] source)
    {
        var resultArray = new ZenreTix.Data.ValueOverride[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
