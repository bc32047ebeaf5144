/*
 * Translates BookingType in both directions between ZenreTix.Data.BookingType and the unqualified
 * BookingType used here. Each direction has a single-value cast and an array overload, which
 * builds a fresh array and fills it by calling the single-value cast for each index.
 */
using ZenreTix.Data;

namespace ZenreTix.Services88.Converters
{
    public static class BookingTypeConverter
    {

        public static BookingType ToServices88(this ZenreTix.Data.BookingType source)
        {
            return (BookingType)source;
        }

        public static ZenreTix.Data.BookingType FromServices88(this BookingType source)
        {
            return (ZenreTix.Data.BookingType)source;
        }

        public static BookingType[] ToServices88(this ZenreTix.Data.BookingType[] source)
        {
            // Without this check a null array would throw at source.Length; an empty array yields
            // an empty result.
            if (source == null) { return null; }
            BookingType[] array = new BookingType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].ToServices88();
            }
            return array;
        }

        public static ZenreTix.Data.BookingType[] FromServices88(this BookingType[] source)
        {
            if (source == null) { return null; }
            ZenreTix.Data.BookingType[] array = new ZenreTix.Data.BookingType[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                array[i] = source[i].FromServices88();
            }
            return array;
        }

    }
}
