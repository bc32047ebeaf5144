using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
    public static class RelationTargetConverter
    {
        /// <summary>
        /// The target is copied by its number. Both enums must number their members the same, and
        /// an unnamed number passes through without error.
        /// </summary>
        public static global::ZenreTix.Services88.RelationTarget ToServices88( this global::ZenreTix.Data.RelationTarget source )
        {
            return (global::ZenreTix.Services88.RelationTarget) (int) source;
        }

        /// <summary>
        /// The same numeric copy back, so converting there and back is lossless.
        /// </summary>
        public static global::ZenreTix.Data.RelationTarget FromServices88( this global::ZenreTix.Services88.RelationTarget source )
        {
            return (global::ZenreTix.Data.RelationTarget) (int) source;
        }

        /// <summary>
        /// Fresh array of equal length, in the same order. Empty input gives an empty array, and
        /// null input throws when Length is read.
        /// </summary>
        public static global::ZenreTix.Services88.RelationTarget[] ToServices88( this global::ZenreTix.Data.RelationTarget[] source )
        {
            global::ZenreTix.Services88.RelationTarget[] result = new global::ZenreTix.Services88.RelationTarget[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices88( source[ i ] );
            }
            return result;
        }

        /// <summary>
        /// Every element goes through the single-value overload, so both paths stay consistent.
        /// </summary>
        public static global::ZenreTix.Data.RelationTarget[] FromServices88( this global::ZenreTix.Services88.RelationTarget[] source )
        {
            global::ZenreTix.Data.RelationTarget[] result = new global::ZenreTix.Data.RelationTarget[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices88( source[ i ] );
            }
            return result;
        }
    }
}
