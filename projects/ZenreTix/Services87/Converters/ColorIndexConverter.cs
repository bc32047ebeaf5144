/*
 * Maps ColorIndex values between the Data and Services87 enums, singly or as arrays. Towards
 * Services87, numbers from 10 upward fold into five fixed targets and lower numbers pass through;
 * the way back is a plain short cast, and the array overloads call these per element.
 */
using ZenreTix.Services87;

namespace ZenreTix.Services87.Converters
{
    /// <summary>
    /// Converts the target data type enum between CRM and Services versions
    /// </summary>
	public static class ColorIndexConverter
    {
        public static global::ZenreTix.Services87.ColorIndex ToServices87( this global::ZenreTix.Data.ColorIndex source )
        {
            // run through known items
            if ( (int) source >= 22 )
                return (global::ZenreTix.Services87.ColorIndex) 8;
            // Thresholds are tested from the highest down so each range gets its own target: 22+
            // gives 8, 19-21 gives 6, 16-18 gives 4, 13-15 gives 2, 10-12 gives 0; testing 10
            // first would send all of them to 0.
            if ( (int) source >= 19 )
                return (global::ZenreTix.Services87.ColorIndex) 6;
            if ( (int) source >= 16 )
                return (global::ZenreTix.Services87.ColorIndex) 4;
            if ( (int) source >= 13 )
                return (global::ZenreTix.Services87.ColorIndex) 2;
            if ( (int) source >= 10 )
                return (global::ZenreTix.Services87.ColorIndex) 0;

            // for the rest, just assume that the enums match 
            return (global::ZenreTix.Services87.ColorIndex) (short) source;
        }

        /// <summary>
        /// The fold is not undone here, so 17 sent to Services87 and back returns as 4.
        /// </summary>
        public static global::ZenreTix.Data.ColorIndex FromServices87( this global::ZenreTix.Services87.ColorIndex source )
        {
            // reverse is a straight translation
            return (global::ZenreTix.Data.ColorIndex) (short) source;
        }

        public static global::ZenreTix.Services87.ColorIndex[] ToServices87( this global::ZenreTix.Data.ColorIndex[] source )
        {
            global::ZenreTix.Services87.ColorIndex[] result = new global::ZenreTix.Services87.ColorIndex[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = ToServices87( source[ i ] );
            }
            return result;
        }

        public static global::ZenreTix.Data.ColorIndex[] FromServices87( this global::ZenreTix.Services87.ColorIndex[] source )
        {
            global::ZenreTix.Data.ColorIndex[] result = new global::ZenreTix.Data.ColorIndex[ source.Length ];
            for ( int i = 0; i < source.Length; ++i )
            {
                result[i] = FromServices87( source[ i ] );
            }
            return result;
        }
    }
}
