/*
 * Converts FreeTextOperator values between the ZenreTix.Data and Services87 enums, singly or as
 * arrays. Each value is cast through int, and the array overloads create a result of equal length
 * and convert each element with the single-value overload.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class FreeTextOperatorConverter
    {
        /// <summary>
        /// Operators are matched by integer only, so both enums must assign the same number to the
        /// same operator; no check rejects undefined numbers.
        /// </summary>
        public static global::ZenreTix.Services87.FreeTextOperator ToServices87( this global::ZenreTix.Data.FreeTextOperator source )
        {
            return (global::ZenreTix.Services87.FreeTextOperator) (int) source;
        }

        public static global::ZenreTix.Data.FreeTextOperator FromServices87( this global::ZenreTix.Services87.FreeTextOperator source )
        {
            return (global::ZenreTix.Data.FreeTextOperator) (int) source;
        }

        public static global::ZenreTix.Services87.FreeTextOperator[] ToServices87( this global::ZenreTix.Data.FreeTextOperator[] source )
        {
            global::ZenreTix.Services87.FreeTextOperator[] result = new global::ZenreTix.Services87.FreeTextOperator[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// Order is kept; an empty input yields an empty result, and a null input throws at
        /// source.Length.
        /// </summary>
        public static global::ZenreTix.Data.FreeTextOperator[] FromServices87( this global::ZenreTix.Services87.FreeTextOperator[] source )
        {
            global::ZenreTix.Data.FreeTextOperator[] result = new global::ZenreTix.Data.FreeTextOperator[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
