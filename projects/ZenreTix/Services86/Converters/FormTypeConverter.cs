/*
 * Maps FormType between ZenreTix.Data and Services86 in both directions, with a cast per value and
 * a loop per array, and keeps no state.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class FormTypeConverter
{
    public static FormType ToServices86(this ZenreTix.Data.FormType source)
    {
        return (FormType)source;
    }

    public static ZenreTix.Data.FormType FromServices86(this FormType source)
    {
        return (ZenreTix.Data.FormType)source;
    }

    public static FormType[] ToServices86(this ZenreTix.Data.FormType[] source)
    {
        var converted = new FormType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    /// <summary>
    /// The result is a new array in source order; a null input throws when Length is read, and an
    /// empty input returns an empty array.
    /// </summary>
    public static ZenreTix.Data.FormType[] FromServices86(this FormType[] source)
    {
        var converted = new ZenreTix.Data.FormType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
