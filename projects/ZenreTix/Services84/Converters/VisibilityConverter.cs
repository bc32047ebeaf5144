namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Visibility values convert via short by number. Names are not matched.
    /// </summary>
    public static class VisibilityConverter
    {
        public static Visibility ToServices84(this ZenreTix.Data.Visibility source)
        {
            // Only 16 bits survive when unchecked. Undefined values pass through without error.
            return (Visibility) (short) source;
        }

        public static ZenreTix.Data.Visibility FromServices84(this Visibility source)
        {
            return (ZenreTix.Data.Visibility) (short) source;
        }

        public static Visibility[] ToServices84(this ZenreTix.Data.Visibility[] source)
        {
            // A new array of the same length, with the source untouched. A null array throws.
            var resultArray = new Visibility[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.Visibility[] FromServices84(this Visibility[] source)
        {
            var resultArray = new ZenreTix.Data.Visibility[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
