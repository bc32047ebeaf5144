using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
    public static class AssignmentStatusConverter
    {
        /// <summary>
        /// Copies the status across by its number, so both enums must give each member the same
        /// number. A number with no named member is passed on as it is.
        /// </summary>
        public static global::ZenreTix.Services88.AssignmentStatus ToServices88( this global::ZenreTix.Data.AssignmentStatus source )
        {
            return (global::ZenreTix.Services88.AssignmentStatus) (int) source;
        }

        /// <summary>
        /// Reverse numeric copy. Together with the method above, a round trip returns the original
        /// status.
        /// </summary>
        public static global::ZenreTix.Data.AssignmentStatus FromServices88( this global::ZenreTix.Services88.AssignmentStatus source )
        {
            return (global::ZenreTix.Data.AssignmentStatus) (int) source;
        }

        /// <summary>
        /// Builds a fresh array of equal length, keeping element order. Empty input gives an empty
        /// array, and null input throws on Length.
        /// </summary>
        public static global::ZenreTix.Services88.AssignmentStatus[] ToServices88( this global::ZenreTix.Data.AssignmentStatus[] source )
        {
            global::ZenreTix.Services88.AssignmentStatus[] result = new global::ZenreTix.Services88.AssignmentStatus[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices88( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// Delegates each element to the single-value overload, so both paths always agree.
        /// </summary>
        public static global::ZenreTix.Data.AssignmentStatus[] FromServices88( this global::ZenreTix.Services88.AssignmentStatus[] source )
        {
            global::ZenreTix.Data.AssignmentStatus[] result = new global::ZenreTix.Data.AssignmentStatus[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices88( source[ i ] );
            }
            return result;
        }
    }
}
