/*
 * Converts TicketBaseStatus values between the ZenreTix.Data and Services87 enums, singly or as
 * arrays. Each value is cast through int, and the array overloads build a same-length result by
 * calling the single-value overload per element.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class TicketBaseStatusConverter
    {
        /// <summary>
        /// Only the number is carried, so both enums must give each base status the same integer; a
        /// number with no member is not rejected.
        /// </summary>
        public static global::ZenreTix.Services87.TicketBaseStatus ToServices87( this global::ZenreTix.Data.TicketBaseStatus source )
        {
            return (global::ZenreTix.Services87.TicketBaseStatus) (int) source;
        }

        public static global::ZenreTix.Data.TicketBaseStatus FromServices87( this global::ZenreTix.Services87.TicketBaseStatus source )
        {
            return (global::ZenreTix.Data.TicketBaseStatus) (int) source;
        }

        /// <summary>
        /// The input is only read and order is kept; a null input throws at source.Length, and an
        /// empty input returns an empty array.
        /// </summary>
        public static global::ZenreTix.Services87.TicketBaseStatus[] ToServices87( this global::ZenreTix.Data.TicketBaseStatus[] source )
        {
            global::ZenreTix.Services87.TicketBaseStatus[] result = new global::ZenreTix.Services87.TicketBaseStatus[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        public static global::ZenreTix.Data.TicketBaseStatus[] FromServices87( this global::ZenreTix.Services87.TicketBaseStatus[] source )
        {
            global::ZenreTix.Data.TicketBaseStatus[] result = new global::ZenreTix.Data.TicketBaseStatus[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
