/*
 * Converts UDefFieldType values between the ZenreTix.Data enum and the Services87 enum in both
 * directions. Single values are cast through int; each array overload fills a new array of the
 * same length by calling the single-value overload for every element.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class UDefFieldTypeConverter
    {
        /// <summary>
        /// Field types are matched by number, not by name, and no range check is made, so both
        /// enums must number them alike.
        /// </summary>
        public static global::ZenreTix.Services87.UDefFieldType ToServices87( this global::ZenreTix.Data.UDefFieldType source )
        {
            return (global::ZenreTix.Services87.UDefFieldType) (int) source;
        }

        public static global::ZenreTix.Data.UDefFieldType FromServices87( this global::ZenreTix.Services87.UDefFieldType source )
        {
            return (global::ZenreTix.Data.UDefFieldType) (int) source;
        }

        public static global::ZenreTix.Services87.UDefFieldType[] ToServices87( this global::ZenreTix.Data.UDefFieldType[] source )
        {
            global::ZenreTix.Services87.UDefFieldType[] result = new global::ZenreTix.Services87.UDefFieldType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// Returns a fresh array in input order; a null input throws at source.Length.
        /// </summary>
        public static global::ZenreTix.Data.UDefFieldType[] FromServices87( this global::ZenreTix.Services87.UDefFieldType[] source )
        {
            global::ZenreTix.Data.UDefFieldType[] result = new global::ZenreTix.Data.UDefFieldType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
