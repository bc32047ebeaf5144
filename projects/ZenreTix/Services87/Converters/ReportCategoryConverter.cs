/*
 * Converts ReportCategory values between the ZenreTix.Data enum and the Services87 enum in both
 * directions. Single values are cast through int; the array overloads walk their input and call
 * the matching single-value overload for every element.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class ReportCategoryConverter
    {
        /// <summary>
        /// A category keeps its number, not its name, so both enums must number categories alike,
        /// and a number with no member is passed on unchanged.
        /// </summary>
        public static global::ZenreTix.Services87.ReportCategory ToServices87( this global::ZenreTix.Data.ReportCategory source )
        {
            return (global::ZenreTix.Services87.ReportCategory) (int) source;
        }

        public static global::ZenreTix.Data.ReportCategory FromServices87( this global::ZenreTix.Services87.ReportCategory source )
        {
            return (global::ZenreTix.Data.ReportCategory) (int) source;
        }

        /// <summary>
        /// The result has the input's length and order; a null input throws at source.Length.
        /// </summary>
        public static global::ZenreTix.Services87.ReportCategory[] ToServices87( this global::ZenreTix.Data.ReportCategory[] source )
        {
            global::ZenreTix.Services87.ReportCategory[] result = new global::ZenreTix.Services87.ReportCategory[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        public static global::ZenreTix.Data.ReportCategory[] FromServices87( this global::ZenreTix.Services87.ReportCategory[] source )
        {
            global::ZenreTix.Data.ReportCategory[] result = new global::ZenreTix.Data.ReportCategory[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
