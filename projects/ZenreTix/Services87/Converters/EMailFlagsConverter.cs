/*
 * Converts EMailFlags values between the ZenreTix.Data and Services87 enums, singly or as arrays.
 * Each value is cast through int, and the array overloads call the single-value overload for each
 * element of a new result array.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class EMailFlagsConverter
    {
        /// <summary>
        /// The whole integer is carried over, so any combination of bits in the source keeps the
        /// same bits in the result, provided both enums use the same numbers.
        /// </summary>
        public static global::ZenreTix.Services87.EMailFlags ToServices87( this global::ZenreTix.Data.EMailFlags source )
        {
            return (global::ZenreTix.Services87.EMailFlags) (int) source;
        }

        public static global::ZenreTix.Data.EMailFlags FromServices87( this global::ZenreTix.Services87.EMailFlags source )
        {
            return (global::ZenreTix.Data.EMailFlags) (int) source;
        }

        /// <summary>
        /// Empty in gives empty out; a null array throws at source.Length.
        /// </summary>
        public static global::ZenreTix.Services87.EMailFlags[] ToServices87( this global::ZenreTix.Data.EMailFlags[] source )
        {
            global::ZenreTix.Services87.EMailFlags[] result = new global::ZenreTix.Services87.EMailFlags[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        public static global::ZenreTix.Data.EMailFlags[] FromServices87( this global::ZenreTix.Services87.EMailFlags[] source )
        {
            global::ZenreTix.Data.EMailFlags[] result = new global::ZenreTix.Data.EMailFlags[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
