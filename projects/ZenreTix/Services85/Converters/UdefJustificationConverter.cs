/*
 * Converts UdefJustification values between the ZenreTix.Data type and the Services85 type in both
 * directions, singly or as arrays, with a plain explicit cast for each value.
 */
namespace ZenreTix.Services85.Converters;

public static class UdefJustificationConverter
{
    public static UdefJustification ToServices85(this ZenreTix.Data.UdefJustification source)
    {
        return (UdefJustification) source;
    }

    public static ZenreTix.Data.UdefJustification FromServices85(this UdefJustification source)
    {
        return (ZenreTix.Data.UdefJustification) source;
    }

    public static UdefJustification[] ToServices85(this ZenreTix.Data.UdefJustification[] source)
    {
        var resultArray = new UdefJustification[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].ToServices85();
        }

        return resultArray;
    }

    /// <summary>
    /// Allocates an array as long as the input and fills slot i from source[i] through the
    /// single-value overload; an empty array yields an empty one, and null throws on Length.
    /// </summary>
    public static ZenreTix.Data.UdefJustification[] FromServices85(this UdefJustification[] source)
    {
        var resultArray = new ZenreTix.Data.UdefJustification[source.Length];
        for (var i = 0; i < source.Length; i++)
        {
            resultArray[i] = source[i].FromServices85();
        }

        return resultArray;
    }
}
