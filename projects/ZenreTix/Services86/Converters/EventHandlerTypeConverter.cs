/*
 * Maps EventHandlerType values between ZenreTix.Data and Services86 with stateless extension
 * methods. Arrays are handled by copying them into a new array and converting each element on the
 * way.
 */
using ZenreTix.Data;

namespace ZenreTix.Services86.Converters;

public static class EventHandlerTypeConverter
{
    public static EventHandlerType ToServices86(this ZenreTix.Data.EventHandlerType source)
    {
        return (EventHandlerType)source;
    }

    public static ZenreTix.Data.EventHandlerType FromServices86(this EventHandlerType source)
    {
        return (ZenreTix.Data.EventHandlerType)source;
    }

    public static EventHandlerType[] ToServices86(this ZenreTix.Data.EventHandlerType[] source)
    {
        // For an input of length 0 the loop body never runs and an empty array comes back, while a
        // null input throws.
        var converted = new EventHandlerType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].ToServices86();
        }

        return converted;
    }

    public static ZenreTix.Data.EventHandlerType[] FromServices86(this EventHandlerType[] source)
    {
        var converted = new ZenreTix.Data.EventHandlerType[source.Length];
        for (var j = 0; j < source.Length; j++)
        {
            converted[j] = source[j].FromServices86();
        }

        return converted;
    }
}
