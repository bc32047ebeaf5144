/*
 * Converts ZenreTix.Data.ColorIndex to the unqualified ColorIndex and back, singly or per array.
 * On the way out, a value at or above any of five alternate-shade thresholds collapses to one
 * light colour, while lower values keep their number. On the way back it is a plain numeric cast,
 * so a round trip does not restore an alternate shade.
 */
using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    public static class ColorIndexConverter
    {
        public static ColorIndex ToServices85(this ZenreTix.Data.ColorIndex source)
        {
            // The checks run in a fixed order and the first match wins, so a value at or above
            // several thresholds gets the colour of the earliest check.
            if (source >= Data.ColorIndex.RedAlt1) {
                // Any shade from RedAlt1 upward becomes LightRed.
                return ColorIndex.LightRed;
            }
            if (source >= Data.ColorIndex.YellowAlt1) {
                return ColorIndex.LightYellow;
            }
            if (source >= Data.ColorIndex.GreenAlt1) {
                return ColorIndex.LightGreen;
            }
            if (source >= Data.ColorIndex.GrayAlt1) {
                return ColorIndex.LightGray;
            }
            if (source >= Data.ColorIndex.BlueAlt1) {
                return ColorIndex.LightBlue;
            }
            // Only values below BlueAlt1 reach this and keep their number.
            return (ColorIndex)(short)source;
        }

        public static ZenreTix.Data.ColorIndex FromServices85(this ColorIndex source)
        {
            return (ZenreTix.Data.ColorIndex)(short)source;
        }

        /// <summary>
        /// Each element goes through the threshold mapping, so several distinct inputs can yield
        /// equal outputs.
        /// </summary>
        public static ColorIndex[] ToServices85(this ZenreTix.Data.ColorIndex[] source)
        {
            ColorIndex[] target = new ColorIndex[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }
            return target;
        }

        public static ZenreTix.Data.ColorIndex[] FromServices85(this ColorIndex[] source)
        {
            ZenreTix.Data.ColorIndex[] target = new ZenreTix.Data.ColorIndex[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }
            return target;
        }
        
    }
}
