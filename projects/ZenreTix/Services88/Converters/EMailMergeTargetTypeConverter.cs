using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
    public static class EMailMergeTargetTypeConverter
    {
        /// <summary>
        /// Copies the value across by its number, so each member must keep the same number in both
        /// enums. A number with no named member passes through unchanged instead of failing.
        /// </summary>
        public static global::ZenreTix.Services88.EMailMergeTargetType ToServices88( this global::ZenreTix.Data.EMailMergeTargetType source )
        {
            return (global::ZenreTix.Services88.EMailMergeTargetType) (int) source;
        }

        /// <summary>
        /// The same numeric copy in the other direction, so a round trip gives back the original
        /// value.
        /// </summary>
        public static global::ZenreTix.Data.EMailMergeTargetType FromServices88( this global::ZenreTix.Services88.EMailMergeTargetType source )
        {
            return (global::ZenreTix.Data.EMailMergeTargetType) (int) source;
        }

        /// <summary>
        /// Returns a new array of the same length and order. An empty array gives an empty result,
        /// and a null array throws when Length is read.
        /// </summary>
        public static global::ZenreTix.Services88.EMailMergeTargetType[] ToServices88( this global::ZenreTix.Data.EMailMergeTargetType[] source )
        {
            global::ZenreTix.Services88.EMailMergeTargetType[] result = new global::ZenreTix.Services88.EMailMergeTargetType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices88( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// Each element goes through the single-value overload, so any change made there applies
        /// here too.
        /// </summary>
        public static global::ZenreTix.Data.EMailMergeTargetType[] FromServices88( this global::ZenreTix.Services88.EMailMergeTargetType[] source )
        {
            global::ZenreTix.Data.EMailMergeTargetType[] result = new global::ZenreTix.Data.EMailMergeTargetType[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices88( source[ i ] );
            }
            return result;
        }
    }
}
