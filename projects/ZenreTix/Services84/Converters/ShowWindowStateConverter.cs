namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Window states map purely by numeric value in both directions. A renumbered member silently
    /// changes meaning.
    /// </summary>
    public static class ShowWindowStateConverter
    {
        public static ShowWindowState ToServices84(this ZenreTix.Data.ShowWindowState source)
        {
            // The number is kept as is. Values without a member are not caught.
            return (ShowWindowState) source;
        }

        public static ZenreTix.Data.ShowWindowState FromServices84(this ShowWindowState source)
        {
            return (ZenreTix.Data.ShowWindowState) source;
        }

        public static ShowWindowState[] ToServices84(this ZenreTix.Data.ShowWindowState[] source)
        {
            // Element-wise copy into a fresh array. Empty yields empty, and null throws.
            var resultArray = new ShowWindowState[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.ShowWindowState[] FromServices84(this ShowWindowState[] source)
        {
            var resultArray = new ZenreTix.Data.ShowWindowState[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
