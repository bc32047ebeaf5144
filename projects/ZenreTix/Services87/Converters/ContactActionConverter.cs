/*
 * Converts ContactAction values between the ZenreTix.CRM.Services.Util enum and the Services87
 * enum, unlike most converters here whose source is in ZenreTix.Data. Single values are cast
 * through int; the array overloads apply that cast element by element.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class ContactActionConverter
    {
        /// <summary>
        /// Matching is purely numeric, so both ContactAction enums must use the same integer for
        /// each action; an undefined number is passed on as is.
        /// </summary>
        public static global::ZenreTix.Services87.ContactAction ToServices87( this global::ZenreTix.CRM.Services.Util.ContactAction source )
        {
            return (global::ZenreTix.Services87.ContactAction) (int) source;
        }

        public static global::ZenreTix.CRM.Services.Util.ContactAction FromServices87( this global::ZenreTix.Services87.ContactAction source )
        {
            return (global::ZenreTix.CRM.Services.Util.ContactAction) (int) source;
        }

        public static global::ZenreTix.Services87.ContactAction[] ToServices87( this global::ZenreTix.CRM.Services.Util.ContactAction[] source )
        {
            global::ZenreTix.Services87.ContactAction[] result = new global::ZenreTix.Services87.ContactAction[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// Builds a new array of the same length and order; a null input throws when its Length is
        /// read.
        /// </summary>
        public static global::ZenreTix.CRM.Services.Util.ContactAction[] FromServices87( this global::ZenreTix.Services87.ContactAction[] source )
        {
            global::ZenreTix.CRM.Services.Util.ContactAction[] result = new global::ZenreTix.CRM.Services.Util.ContactAction[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
