/*
 * Maps EventHandlerType between the ZenreTix.Data enum and the unqualified enum by numeric value
 * through short. The array methods loop over the source and convert each element with the
 * single-value method.
 */
using ZenreTix.Data;

namespace ZenreTix.Services84.Converters
{
    public static class EventHandlerTypeConverter
    {
        public static EventHandlerType ToServices84(this ZenreTix.Data.EventHandlerType source)
        {
            // The member worth 1 maps to the member worth 1; an undefined number is passed on
            // rather than rejected.
            return (EventHandlerType)(short)source;
        }
        public static ZenreTix.Data.EventHandlerType FromServices84(this EventHandlerType source)
        {
            return (ZenreTix.Data.EventHandlerType)(short)source;
        }
        public static EventHandlerType[] ToServices84(this ZenreTix.Data.EventHandlerType[] source)
        {
            // The output always has the input's length and order, and the input array is not
            // modified; a null input throws NullReferenceException.
            var rs = new EventHandlerType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].ToServices84();
            }
            return rs;
        }
        public static ZenreTix.Data.EventHandlerType[] FromServices84(this EventHandlerType[] source)
        {
            var rs = new ZenreTix.Data.EventHandlerType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                rs[i] = source[i].FromServices84();
            }
            return rs;
        }
    }
}
