/*
 * Converts EMailPriority values between the ZenreTix.Data and Services87 enums, one value or an
 * array at a time. Single values are cast through int; the array overloads walk their input and
 * call the single-value overload for each element.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class EMailPriorityConverter
    {
        /// <summary>
        /// Mapping is by number: priority 2 in one enum becomes 2 in the other, whatever it is
        /// named there, and no range check is made.
        /// </summary>
        public static global::ZenreTix.Services87.EMailPriority ToServices87( this global::ZenreTix.Data.EMailPriority source )
        {
            return (global::ZenreTix.Services87.EMailPriority) (int) source;
        }

        public static global::ZenreTix.Data.EMailPriority FromServices87( this global::ZenreTix.Services87.EMailPriority source )
        {
            return (global::ZenreTix.Data.EMailPriority) (int) source;
        }

        public static global::ZenreTix.Services87.EMailPriority[] ToServices87( this global::ZenreTix.Data.EMailPriority[] source )
        {
            global::ZenreTix.Services87.EMailPriority[] result = new global::ZenreTix.Services87.EMailPriority[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// The result is a new array of the same length; empty stays empty, and null throws at
        /// source.Length.
        /// </summary>
        public static global::ZenreTix.Data.EMailPriority[] FromServices87( this global::ZenreTix.Services87.EMailPriority[] source )
        {
            global::ZenreTix.Data.EMailPriority[] result = new global::ZenreTix.Data.EMailPriority[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
