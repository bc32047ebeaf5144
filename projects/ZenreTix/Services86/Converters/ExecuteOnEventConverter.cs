/*
 * Converts ExecuteOnEvent between the ZenreTix.Data type and the Services86 type in either
 * direction, directly for single values and element by element for arrays.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class ExecuteOnEventConverter
{
    public static ExecuteOnEvent ToServices86(this ZenreTix.Data.ExecuteOnEvent source)
    {
        return (ExecuteOnEvent)source;
    }

    public static ZenreTix.Data.ExecuteOnEvent FromServices86(this ExecuteOnEvent source)
    {
        // For enum types this reverses ToServices86 exactly, because both are casts of the same
        // underlying number.
        return (ZenreTix.Data.ExecuteOnEvent)source;
    }

    public static ExecuteOnEvent[] ToServices86(this ZenreTix.Data.ExecuteOnEvent[] source)
    {
        var converted = new ExecuteOnEvent[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.ExecuteOnEvent[] FromServices86(this ExecuteOnEvent[] source)
    {
        var converted = new ZenreTix.Data.ExecuteOnEvent[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
