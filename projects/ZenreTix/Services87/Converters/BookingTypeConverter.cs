/*
 * Converts BookingType values between the ZenreTix.Data enum and the Services87 enum. Single
 * values go through an int cast; the array overloads build a result of the same length and fill it
 * by calling the single-value overload per element.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class BookingTypeConverter
    {
        /// <summary>
        /// Correctness depends on both enums giving each booking type the same number, because only
        /// the number survives the cast.
        /// </summary>
        public static global::ZenreTix.Services87.BookingType ToServices87( this global::ZenreTix.Data.BookingType source )
        {
            return (global::ZenreTix.Services87.BookingType) (int) source;
        }

        public static global::ZenreTix.Data.BookingType FromServices87( this global::ZenreTix.Services87.BookingType source )
        {
            return (global::ZenreTix.Data.BookingType) (int) source;
        }

        /// <summary>
        /// The result keeps the input's order and length; a null input throws at source.Length, an
        /// empty one returns empty.
        /// </summary>
        public static global::ZenreTix.Services87.BookingType[] ToServices87( this global::ZenreTix.Data.BookingType[] source )
        {
            global::ZenreTix.Services87.BookingType[] result = new global::ZenreTix.Services87.BookingType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        public static global::ZenreTix.Data.BookingType[] FromServices87( this global::ZenreTix.Services87.BookingType[] source )
        {
            global::ZenreTix.Data.BookingType[] result = new global::ZenreTix.Data.BookingType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
