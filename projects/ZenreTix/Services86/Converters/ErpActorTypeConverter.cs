/*
 * Converts ErpActorType between the data-layer type and the Services86 type by cast. Its array
 * overloads allocate a same-length array and convert every element in order.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class ErpActorTypeConverter
{
    public static ErpActorType ToServices86(this ZenreTix.Data.ErpActorType source)
    {
        return (ErpActorType)source;
    }

    public static ZenreTix.Data.ErpActorType FromServices86(this ErpActorType source)
    {
        return (ZenreTix.Data.ErpActorType)source;
    }

    public static ErpActorType[] ToServices86(this ZenreTix.Data.ErpActorType[] source)
    {
        var converted = new ErpActorType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.ErpActorType[] FromServices86(this ErpActorType[] source)
    {
        // Calling this on null throws when Length is read, since an extension method still runs on
        // a null receiver.
        var converted = new ZenreTix.Data.ErpActorType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
