using ZenreTix.Data;

namespace ZenreTix.Services85.Converters
{
    /// <summary>
    /// Converts ColorIndex; export folds every shade of a colour into its single contract value,
    /// while import passes numbers straight through.
    /// </summary>
    public static class ColorIndexConverter
    {
        /// <summary>
        /// The checks go from the highest group down, so each test only has to bound its group from
        /// below; reordering them would send every higher shade to a lower colour.
        /// </summary>
        public static ColorIndex ToServices85(this ZenreTix.Data.ColorIndex source)
        {
            if (source >= Data.ColorIndex.Colors8_0) {
                // Any shade from Colors8_0 upward becomes Colors8.
                return ColorIndex.Colors8;
            }
            if (source >= Data.ColorIndex.Colors6_0) {
                return ColorIndex.Colors6;
            }
            if (source >= Data.ColorIndex.Colors4_0) {
                return ColorIndex.Colors4;
            }
            if (source >= Data.ColorIndex.Colors2_0) {
                return ColorIndex.Colors2;
            }
            if (source >= Data.ColorIndex.Colors0_0) {
                return ColorIndex.Colors0;
            }
            // Only values below Colors0_0 reach this and keep their number.
            return (ColorIndex)(short)source;
        }

        public static ZenreTix.Data.ColorIndex FromServices85(this ColorIndex source)
        {
            // Import does not expand shades: a contract value keeps its number, so a value folded
            // on export does not come back as the shade it started from.
            return (ZenreTix.Data.ColorIndex)(short)source;
        }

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
