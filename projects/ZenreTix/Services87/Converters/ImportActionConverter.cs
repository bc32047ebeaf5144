/*
 * Converts ImportAction values between the ZenreTix.Data and Services87 enums, one at a time or as
 * arrays. Each value is cast through int, and the array overloads call the single-value overload
 * for every element of a new, equally long array.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class ImportActionConverter
    {
        /// <summary>
        /// The integer is kept unchanged with no range check, so both enums must number their
        /// import actions the same way.
        /// </summary>
        public static global::ZenreTix.Services87.ImportAction ToServices87( this global::ZenreTix.Data.ImportAction source )
        {
            return (global::ZenreTix.Services87.ImportAction) (int) source;
        }

        public static global::ZenreTix.Data.ImportAction FromServices87( this global::ZenreTix.Services87.ImportAction source )
        {
            return (global::ZenreTix.Data.ImportAction) (int) source;
        }

        public static global::ZenreTix.Services87.ImportAction[] ToServices87( this global::ZenreTix.Data.ImportAction[] source )
        {
            global::ZenreTix.Services87.ImportAction[] result = new global::ZenreTix.Services87.ImportAction[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// Empty input gives empty output; a null input throws when source.Length is read.
        /// </summary>
        public static global::ZenreTix.Data.ImportAction[] FromServices87( this global::ZenreTix.Services87.ImportAction[] source )
        {
            global::ZenreTix.Data.ImportAction[] result = new global::ZenreTix.Data.ImportAction[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
