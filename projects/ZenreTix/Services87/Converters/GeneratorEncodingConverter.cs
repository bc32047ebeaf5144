/*
 * Converts GeneratorEncoding values between the ZenreTix.Data enum and the Services87 enum in both
 * directions. Single values are cast through int; each array overload allocates a same-length
 * result and fills it by calling the single-value overload per index.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class GeneratorEncodingConverter
    {
        /// <summary>
        /// Only the number is carried, not the member name, so both enums must give each encoding
        /// the same integer; an unknown number passes through unchanged.
        /// </summary>
        public static global::ZenreTix.Services87.GeneratorEncoding ToServices87( this global::ZenreTix.Data.GeneratorEncoding source )
        {
            return (global::ZenreTix.Services87.GeneratorEncoding) (int) source;
        }

        public static global::ZenreTix.Data.GeneratorEncoding FromServices87( this global::ZenreTix.Services87.GeneratorEncoding source )
        {
            return (global::ZenreTix.Data.GeneratorEncoding) (int) source;
        }

        /// <summary>
        /// Returns a new array, leaving the input untouched; a null input throws at source.Length.
        /// </summary>
        public static global::ZenreTix.Services87.GeneratorEncoding[] ToServices87( this global::ZenreTix.Data.GeneratorEncoding[] source )
        {
            global::ZenreTix.Services87.GeneratorEncoding[] result = new global::ZenreTix.Services87.GeneratorEncoding[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        public static global::ZenreTix.Data.GeneratorEncoding[] FromServices87( this global::ZenreTix.Services87.GeneratorEncoding[] source )
        {
            global::ZenreTix.Data.GeneratorEncoding[] result = new global::ZenreTix.Data.GeneratorEncoding[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
