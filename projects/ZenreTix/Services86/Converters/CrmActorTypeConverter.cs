/*
 * Translates CrmActorType between the ZenreTix.Data type and the Services86 type, either one value
 * by cast or a whole array by looping over it; no state is kept.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class CrmActorTypeConverter
{
    public static CrmActorType ToServices86(this ZenreTix.Data.CrmActorType source)
    {
        return (CrmActorType)source;
    }

    public static ZenreTix.Data.CrmActorType FromServices86(this CrmActorType source)
    {
        return (ZenreTix.Data.CrmActorType)source;
    }

    public static CrmActorType[] ToServices86(this ZenreTix.Data.CrmActorType[] source)
    {
        // The result has source.Length slots, so an array of 3 actor types gives 3 converted
        // entries in the same order.
        var converted = new CrmActorType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.CrmActorType[] FromServices86(this CrmActorType[] source)
    {
        var converted = new ZenreTix.Data.CrmActorType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
