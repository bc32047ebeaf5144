/*
 * Converts DocumentLockSemantics values between the ZenreTix.CRM.Documents enum and the Services87
 * enum, unlike most converters here whose source is in ZenreTix.Data. Conversion in both
 * directions is a cast through int, and the array overloads repeat it for each element in order.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class DocumentLockSemanticsConverter
    {
        /// <summary>
        /// The member keeps its integer, not its name, so both DocumentLockSemantics enums must
        /// give each lock mode the same number; undefined numbers pass through.
        /// </summary>
        public static global::ZenreTix.Services87.DocumentLockSemantics ToServices87( this global::ZenreTix.CRM.Documents.DocumentLockSemantics source )
        {
            return (global::ZenreTix.Services87.DocumentLockSemantics) (int) source;
        }

        public static global::ZenreTix.CRM.Documents.DocumentLockSemantics FromServices87( this global::ZenreTix.Services87.DocumentLockSemantics source )
        {
            return (global::ZenreTix.CRM.Documents.DocumentLockSemantics) (int) source;
        }

        public static global::ZenreTix.Services87.DocumentLockSemantics[] ToServices87( this global::ZenreTix.CRM.Documents.DocumentLockSemantics[] source )
        {
            global::ZenreTix.Services87.DocumentLockSemantics[] result = new global::ZenreTix.Services87.DocumentLockSemantics[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// A new array of the input's length is returned; a null input throws at source.Length, and
        /// an empty one returns empty.
        /// </summary>
        public static global::ZenreTix.CRM.Documents.DocumentLockSemantics[] FromServices87( this global::ZenreTix.Services87.DocumentLockSemantics[] source )
        {
            global::ZenreTix.CRM.Documents.DocumentLockSemantics[] result = new global::ZenreTix.CRM.Documents.DocumentLockSemantics[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
