namespace ZenreTix.Services84.Converters
{
    /// <summary>
    /// Sale statuses are matched by number, not name. Keep both enums numbered identically.
    /// </summary>
    public static class SaleStatusConverter
    {
        public static SaleStatus ToServices84(this ZenreTix.Data.SaleStatus source)
        {
            // Direct cast with no validation. An undefined number crosses unchanged.
            return (SaleStatus) source;
        }

        public static ZenreTix.Data.SaleStatus FromServices84(this SaleStatus source)
        {
            return (ZenreTix.Data.SaleStatus) source;
        }

        public static SaleStatus[] ToServices84(this ZenreTix.Data.SaleStatus[] source)
        {
            // Builds a separate array and never writes to the source. A null array throws.
            var resultArray = new SaleStatus[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].ToServices84();
            }

            return resultArray;
        }

        public static ZenreTix.Data.SaleStatus[] FromServices84(this SaleStatus[] source)
        {
            var resultArray = new ZenreTix.Data.SaleStatus[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                resultArray[i] = source[i].FromServices84();
            }

            return resultArray;
        }
    }
}
