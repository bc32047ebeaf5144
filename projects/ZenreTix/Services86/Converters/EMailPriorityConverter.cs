/*
 * Converts EMailPriority in both directions between the data-layer type and the Services86 type,
 * for single values by cast and for arrays by looping over those casts.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class EMailPriorityConverter
{
    public static EMailPriority ToServices86(this ZenreTix.Data.EMailPriority source)
    {
        // For enum types the underlying number is copied as is, e.g. 2 stays 2, whether or not the
        // target names it.
        return (EMailPriority)source;
    }

    public static ZenreTix.Data.EMailPriority FromServices86(this EMailPriority source)
    {
        return (ZenreTix.Data.EMailPriority)source;
    }

    public static EMailPriority[] ToServices86(this ZenreTix.Data.EMailPriority[] source)
    {
        var converted = new EMailPriority[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.EMailPriority[] FromServices86(this EMailPriority[] source)
    {
        var converted = new ZenreTix.Data.EMailPriority[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
