namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Justification values map number for number with a direct cast. Names play no part in the
    /// mapping.
    /// </summary>
    public static class UdefJustificationConverter
    {
        public static UdefJustification ToServices84(this ZenreTix.Data.UdefJustification source)
        {
            // No validation. An unknown number arrives unchanged on the other side.
            return (UdefJustification) source;
        }

        public static ZenreTix.Data.UdefJustification FromServices84(this UdefJustification source)
        {
            return (ZenreTix.Data.UdefJustification) source;
        }

        public static UdefJustification[] ToServices84(this ZenreTix.Data.UdefJustification[] source)
        {
            // Allocates a separate result array and never mutates the input. Null throws, and empty
            // returns empty.
            var resultArray = new UdefJustification[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.UdefJustification[] FromServices84(this UdefJustification[] source)
        {
            var resultArray = new ZenreTix.Data.UdefJustification[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
