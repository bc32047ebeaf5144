/*
 * Maps EventHandlerType between ZenreTix.Data and the unqualified enum by number through short,
 * singly or per array. The array overloads return a new array, converting each element with the
 * scalar overload, so the input array is left unchanged.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class EventHandlerTypeConverter
    {
        public static EventHandlerType ToServices85(this ZenreTix.Data.EventHandlerType source)
        {
            // The short step carries only the number, so both enums must share numbering for the
            // meaning to survive.
            return (EventHandlerType)(short)source;
        }

        public static ZenreTix.Data.EventHandlerType FromServices85(this EventHandlerType source)
        {
            return (ZenreTix.Data.EventHandlerType)(short)source;
        }

        public static EventHandlerType[] ToServices85(this ZenreTix.Data.EventHandlerType[] source)
        {
            EventHandlerType[] target = new EventHandlerType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        /// <summary>
        /// An empty input gives an empty output, and a null input throws.
        /// </summary>
        public static ZenreTix.Data.EventHandlerType[] FromServices85(this EventHandlerType[] source)
        {
            ZenreTix.Data.EventHandlerType[] target = new ZenreTix.Data.EventHandlerType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
