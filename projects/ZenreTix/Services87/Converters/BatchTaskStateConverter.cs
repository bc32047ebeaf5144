/*
 * Converts BatchTaskState values between the ZenreTix.Data and Services87 enums, singly or as
 * arrays. Conversion is a plain cast through int in each direction, and the array forms apply the
 * single-value conversion element by element in index order.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class BatchTaskStateConverter
    {
        /// <summary>
        /// No name lookup or range check happens here: state 3 in one enum becomes state 3 in the
        /// other whether or not that number is defined there.
        /// </summary>
        public static global::ZenreTix.Services87.BatchTaskState ToServices87( this global::ZenreTix.Data.BatchTaskState source )
        {
            return (global::ZenreTix.Services87.BatchTaskState) (int) source;
        }

        public static global::ZenreTix.Data.BatchTaskState FromServices87( this global::ZenreTix.Services87.BatchTaskState source )
        {
            return (global::ZenreTix.Data.BatchTaskState) (int) source;
        }

        public static global::ZenreTix.Services87.BatchTaskState[] ToServices87( this global::ZenreTix.Data.BatchTaskState[] source )
        {
            global::ZenreTix.Services87.BatchTaskState[] result = new global::ZenreTix.Services87.BatchTaskState[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// An empty array gives back an empty array; a null array throws on source.Length before
        /// anything is allocated.
        /// </summary>
        public static global::ZenreTix.Data.BatchTaskState[] FromServices87( this global::ZenreTix.Services87.BatchTaskState[] source )
        {
            global::ZenreTix.Data.BatchTaskState[] result = new global::ZenreTix.Data.BatchTaskState[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
