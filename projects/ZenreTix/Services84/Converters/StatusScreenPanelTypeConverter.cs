namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Panel types pass through short when crossing the contract. Identical numbering on both sides is
    /// required.
    /// </summary>
    public static class StatusScreenPanelTypeConverter
    {
        public static StatusScreenPanelType ToServices84(this ZenreTix.Data.StatusScreenPanelType source)
        {
            // Wider values keep only 16 bits when unchecked. An undefined panel number is passed on
            // without complaint.
            return (StatusScreenPanelType) (short) source;
        }

        public static ZenreTix.Data.StatusScreenPanelType FromServices84(this StatusScreenPanelType source)
        {
            return (ZenreTix.Data.StatusScreenPanelType) (short) source;
        }

        public static StatusScreenPanelType[] ToServices84(this ZenreTix.Data.StatusScreenPanelType[] source)
        {
            // A new array in the same order, leaving the input untouched. A null input throws.
            var resultArray = new StatusScreenPanelType[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.StatusScreenPanelType[] FromServices84(this StatusScreenPanelType[] source)
        {
            var resultArray = new ZenreTix.Data.StatusScreenPanelType[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
