/*
 * Converts InvitationStatus values between the ZenreTix.Data and Services87 enums, singly or as
 * arrays. Each value is cast through int; the array overloads allocate an equally long result and
 * convert it element by element with the single-value overload.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class InvitationStatusConverter
    {
        /// <summary>
        /// The status keeps its integer and loses its name, so both enums must number each status
        /// alike; no check rejects numbers missing from the target.
        /// </summary>
        public static global::ZenreTix.Services87.InvitationStatus ToServices87( this global::ZenreTix.Data.InvitationStatus source )
        {
            return (global::ZenreTix.Services87.InvitationStatus) (int) source;
        }

        public static global::ZenreTix.Data.InvitationStatus FromServices87( this global::ZenreTix.Services87.InvitationStatus source )
        {
            return (global::ZenreTix.Data.InvitationStatus) (int) source;
        }

        public static global::ZenreTix.Services87.InvitationStatus[] ToServices87( this global::ZenreTix.Data.InvitationStatus[] source )
        {
            global::ZenreTix.Services87.InvitationStatus[] result = new global::ZenreTix.Services87.InvitationStatus[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// Order is preserved; an empty array returns empty, and a null array throws at
        /// source.Length.
        /// </summary>
        public static global::ZenreTix.Data.InvitationStatus[] FromServices87( this global::ZenreTix.Services87.InvitationStatus[] source )
        {
            global::ZenreTix.Data.InvitationStatus[] result = new global::ZenreTix.Data.InvitationStatus[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
