/*
 * Converts ZenreTix.Data.BookingType to and from the unqualified BookingType by number, singly or
 * for whole arrays. Each array method hands every element to the matching single-value method and
 * keeps their order.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class BookingTypeConverter
    {
        public static BookingType ToServices85(this ZenreTix.Data.BookingType source)
        {
            // The short cast passes the raw number, so an undefined value still converts and
            // becomes an unnamed member of the target.
            return (BookingType)(short)source;
        }

        public static ZenreTix.Data.BookingType FromServices85(this BookingType source)
        {
            return (ZenreTix.Data.BookingType)(short)source;
        }

        public static BookingType[] ToServices85(this ZenreTix.Data.BookingType[] source)
        {
            BookingType[] target = new BookingType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.BookingType[] FromServices85(this BookingType[] source)
        {
            ZenreTix.Data.BookingType[] target = new ZenreTix.Data.BookingType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
