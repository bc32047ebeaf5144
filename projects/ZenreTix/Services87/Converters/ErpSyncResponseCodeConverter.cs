/*
 * Converts ErpSyncResponseCode values between the ZenreTix.Data enum and the Services87 enum in
 * both directions. A single code is cast through int, and each array overload fills a new, equally
 * long array by calling the single-value overload element by element.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class ErpSyncResponseCodeConverter
    {
        /// <summary>
        /// The code's integer is kept as is, so both enums must number their response codes alike;
        /// a code missing from the target enum is passed on without error.
        /// </summary>
        public static global::ZenreTix.Services87.ErpSyncResponseCode ToServices87( this global::ZenreTix.Data.ErpSyncResponseCode source )
        {
            return (global::ZenreTix.Services87.ErpSyncResponseCode) (int) source;
        }

        public static global::ZenreTix.Data.ErpSyncResponseCode FromServices87( this global::ZenreTix.Services87.ErpSyncResponseCode source )
        {
            return (global::ZenreTix.Data.ErpSyncResponseCode) (int) source;
        }

        /// <summary>
        /// The source array is only read; a null source throws at source.Length, and an empty one
        /// returns an empty array.
        /// </summary>
        public static global::ZenreTix.Services87.ErpSyncResponseCode[] ToServices87( this global::ZenreTix.Data.ErpSyncResponseCode[] source )
        {
            global::ZenreTix.Services87.ErpSyncResponseCode[] result = new global::ZenreTix.Services87.ErpSyncResponseCode[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        public static global::ZenreTix.Data.ErpSyncResponseCode[] FromServices87( this global::ZenreTix.Services87.ErpSyncResponseCode[] source )
        {
            global::ZenreTix.Data.ErpSyncResponseCode[] result = new global::ZenreTix.Data.ErpSyncResponseCode[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
