/*
 * Converts UrlEncoding values between the ZenreTix.Data enum and the Services87 enum in both
 * directions. Single values are cast through int, and each array overload builds a same-length
 * result by calling the single-value overload for every element.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class UrlEncodingConverter
    {
        /// <summary>
        /// Only the number crosses over, so both enums must give each encoding the same integer; no
        /// check rejects a number missing from the target.
        /// </summary>
        public static global::ZenreTix.Services87.UrlEncoding ToServices87( this global::ZenreTix.Data.UrlEncoding source )
        {
            return (global::ZenreTix.Services87.UrlEncoding) (int) source;
        }

        public static global::ZenreTix.Data.UrlEncoding FromServices87( this global::ZenreTix.Services87.UrlEncoding source )
        {
            return (global::ZenreTix.Data.UrlEncoding) (int) source;
        }

        public static global::ZenreTix.Services87.UrlEncoding[] ToServices87( this global::ZenreTix.Data.UrlEncoding[] source )
        {
            global::ZenreTix.Services87.UrlEncoding[] result = new global::ZenreTix.Services87.UrlEncoding[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// Order and length follow the input; a null input throws at source.Length.
        /// </summary>
        public static global::ZenreTix.Data.UrlEncoding[] FromServices87( this global::ZenreTix.Services87.UrlEncoding[] source )
        {
            global::ZenreTix.Data.UrlEncoding[] result = new global::ZenreTix.Data.UrlEncoding[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
