/*
 * Maps EMailFlags between the ZenreTix.Data type and the Services86 type by direct cast, and maps
 * arrays by converting each element into a new array.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class EMailFlagsConverter
{
    public static EMailFlags ToServices86(this ZenreTix.Data.EMailFlags source)
    {
        // For enum types, a value with several bits set crosses as one number with all its bits
        // kept.
        return (EMailFlags)source;
    }

    public static ZenreTix.Data.EMailFlags FromServices86(this EMailFlags source)
    {
        return (ZenreTix.Data.EMailFlags)source;
    }

    public static EMailFlags[] ToServices86(this ZenreTix.Data.EMailFlags[] source)
    {
        var converted = new EMailFlags[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.EMailFlags[] FromServices86(this EMailFlags[] source)
    {
        var converted = new ZenreTix.Data.EMailFlags[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
