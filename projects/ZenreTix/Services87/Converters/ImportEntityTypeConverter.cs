/*
 * Converts ImportEntityType values between the ZenreTix.Data enum and the Services87 enum in both
 * directions. Single values are cast through int, and the array overloads loop over the input,
 * calling the single-value overload of the same direction for each element.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class ImportEntityTypeConverter
    {
        /// <summary>
        /// Entity types are matched by number only: the member keeps its integer, and a number with
        /// no member in the target enum is still returned.
        /// </summary>
        public static global::ZenreTix.Services87.ImportEntityType ToServices87( this global::ZenreTix.Data.ImportEntityType source )
        {
            return (global::ZenreTix.Services87.ImportEntityType) (int) source;
        }

        public static global::ZenreTix.Data.ImportEntityType FromServices87( this global::ZenreTix.Services87.ImportEntityType source )
        {
            return (global::ZenreTix.Data.ImportEntityType) (int) source;
        }

        /// <summary>
        /// Builds a new array of the same length and order; a null input throws at source.Length.
        /// </summary>
        public static global::ZenreTix.Services87.ImportEntityType[] ToServices87( this global::ZenreTix.Data.ImportEntityType[] source )
        {
            global::ZenreTix.Services87.ImportEntityType[] result = new global::ZenreTix.Services87.ImportEntityType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        public static global::ZenreTix.Data.ImportEntityType[] FromServices87( this global::ZenreTix.Services87.ImportEntityType[] source )
        {
            global::ZenreTix.Data.ImportEntityType[] result = new global::ZenreTix.Data.ImportEntityType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
