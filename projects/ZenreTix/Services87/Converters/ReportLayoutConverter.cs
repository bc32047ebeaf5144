/*
 * Converts ReportLayout values between the ZenreTix.Data and Services87 enums, one value or an
 * array at a time. Each value is cast through int, and the array overloads fill a new, equally
 * long array using the single-value overload.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class ReportLayoutConverter
    {
        /// <summary>
        /// Layouts are matched purely by integer, with no check that the number exists in the
        /// target enum.
        /// </summary>
        public static global::ZenreTix.Services87.ReportLayout ToServices87( this global::ZenreTix.Data.ReportLayout source )
        {
            return (global::ZenreTix.Services87.ReportLayout) (int) source;
        }

        public static global::ZenreTix.Data.ReportLayout FromServices87( this global::ZenreTix.Services87.ReportLayout source )
        {
            return (global::ZenreTix.Data.ReportLayout) (int) source;
        }

        public static global::ZenreTix.Services87.ReportLayout[] ToServices87( this global::ZenreTix.Data.ReportLayout[] source )
        {
            global::ZenreTix.Services87.ReportLayout[] result = new global::ZenreTix.Services87.ReportLayout[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// An empty input gives an empty result; a null input throws when source.Length is read.
        /// </summary>
        public static global::ZenreTix.Data.ReportLayout[] FromServices87( this global::ZenreTix.Services87.ReportLayout[] source )
        {
            global::ZenreTix.Data.ReportLayout[] result = new global::ZenreTix.Data.ReportLayout[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
