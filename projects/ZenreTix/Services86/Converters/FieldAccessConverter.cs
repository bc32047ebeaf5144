/*
 * Casts FieldAccess between its data-layer and Services86 types, and converts arrays by looping
 * over the input and casting each element into a fresh array.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class FieldAccessConverter
{
    public static FieldAccess ToServices86(this ZenreTix.Data.FieldAccess source)
    {
        return (FieldAccess)source;
    }

    public static ZenreTix.Data.FieldAccess FromServices86(this FieldAccess source)
    {
        return (ZenreTix.Data.FieldAccess)source;
    }

    public static FieldAccess[] ToServices86(this ZenreTix.Data.FieldAccess[] source)
    {
        var converted = new FieldAccess[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.FieldAccess[] FromServices86(this FieldAccess[] source)
    {
        // With a three-element input, j takes 0, 1 and 2, and each slot gets the converted value
        // from the same index.
        var converted = new ZenreTix.Data.FieldAccess[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
