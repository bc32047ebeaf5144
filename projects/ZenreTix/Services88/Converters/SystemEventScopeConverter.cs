using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
    public static class SystemEventScopeConverter
    {
        /// <summary>
        /// The scope is copied by its number, so both enums must keep matching numbers. A number
        /// with no named member passes through unchanged.
        /// </summary>
        public static global::ZenreTix.Services88.SystemEventScope ToServices88( this global::ZenreTix.Data.SystemEventScope source )
        {
            return (global::ZenreTix.Services88.SystemEventScope) (int) source;
        }

        /// <summary>
        /// Reverse numeric copy. A round trip gives back the original scope.
        /// </summary>
        public static global::ZenreTix.Data.SystemEventScope FromServices88( this global::ZenreTix.Services88.SystemEventScope source )
        {
            return (global::ZenreTix.Data.SystemEventScope) (int) source;
        }

        /// <summary>
        /// Builds a new array of equal length in the same order. Empty input gives an empty result,
        /// and null throws when Length is read.
        /// </summary>
        public static global::ZenreTix.Services88.SystemEventScope[] ToServices88( this global::ZenreTix.Data.SystemEventScope[] source )
        {
            global::ZenreTix.Services88.SystemEventScope[] result = new global::ZenreTix.Services88.SystemEventScope[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices88( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// Each element goes through the single-value overload.
        /// </summary>
        public static global::ZenreTix.Data.SystemEventScope[] FromServices88( this global::ZenreTix.Services88.SystemEventScope[] source )
        {
            global::ZenreTix.Data.SystemEventScope[] result = new global::ZenreTix.Data.SystemEventScope[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices88( source[ i ] );
            }
            return result;
        }
    }
}
