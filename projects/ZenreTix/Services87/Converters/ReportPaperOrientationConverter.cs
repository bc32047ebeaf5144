/*
 * Converts ReportPaperOrientation values between the ZenreTix.Data enum and the Services87 enum in
 * both directions. Single values are cast through int, and each array overload allocates a
 * same-length result and converts the elements one by one with the single-value overload.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class ReportPaperOrientationConverter
    {
        /// <summary>
        /// Both enums must give each orientation the same integer, because only the number survives
        /// the cast; an undefined number is returned as it is.
        /// </summary>
        public static global::ZenreTix.Services87.ReportPaperOrientation ToServices87( this global::ZenreTix.Data.ReportPaperOrientation source )
        {
            return (global::ZenreTix.Services87.ReportPaperOrientation) (int) source;
        }

        public static global::ZenreTix.Data.ReportPaperOrientation FromServices87( this global::ZenreTix.Services87.ReportPaperOrientation source )
        {
            return (global::ZenreTix.Data.ReportPaperOrientation) (int) source;
        }

        /// <summary>
        /// The input array is left as it was; a null input throws at source.Length, and an empty
        /// one returns an empty array.
        /// </summary>
        public static global::ZenreTix.Services87.ReportPaperOrientation[] ToServices87( this global::ZenreTix.Data.ReportPaperOrientation[] source )
        {
            global::ZenreTix.Services87.ReportPaperOrientation[] result = new global::ZenreTix.Services87.ReportPaperOrientation[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        public static global::ZenreTix.Data.ReportPaperOrientation[] FromServices87( this global::ZenreTix.Services87.ReportPaperOrientation[] source )
        {
            global::ZenreTix.Data.ReportPaperOrientation[] result = new global::ZenreTix.Data.ReportPaperOrientation[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
