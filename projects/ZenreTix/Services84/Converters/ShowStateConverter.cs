namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Show states are converted number for number. Both enums must share their numbering.
    /// </summary>
    public static class ShowStateConverter
    {
        public static ShowState ToServices84(this ZenreTix.Data.ShowState source)
        {
            // A direct cast with no validation. Unknown numbers pass through.
            return (ShowState) source;
        }

        public static ZenreTix.Data.ShowState FromServices84(this ShowState source)
        {
            return (ZenreTix.Data.ShowState) source;
        }

        public static ShowState[] ToServices84(this ZenreTix.Data.ShowState[] source)
        {
            // Returns a new array matching the input length. A null input throws.
            var resultArray = new ShowState[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.ShowState[] FromServices84(this ShowState[] source)
        {
            var resultArray = new ZenreTix.Data.ShowState[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
