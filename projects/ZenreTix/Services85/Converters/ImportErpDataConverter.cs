/*
 * Maps ImportErpData between the CRM service model and the Services85 contract, both ways and for
 * arrays. Its import lines and column descriptions are converted by their own array converters,
 * after which CustomConverters runs on the new target.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ImportErpDataConverter
    {
        public static ImportErpData ToServices85(this ZenreTix.CRM.Services.ImportErpData source)
        {
            if (source is null) { return null; }

            // The two arrays are converted independently; nothing here relates a line's Values to
            // the ColumnInfos or checks that their counts match. A null array maps to null.
            var target = new ZenreTix.Services85.ImportErpData
            {
                ImportLines = ImportLineConverter.ToServices85(source.ImportLines),
                ColumnInfos = ImportColumnInfoConverter.ToServices85(source.ColumnInfos),
            };

            // Runs after both arrays are mapped.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ImportErpData FromServices85(this ZenreTix.Services85.ImportErpData source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.ImportErpData
            {
                ImportLines = ImportLineConverter.FromServices85(source.ImportLines),
                ColumnInfos = ImportColumnInfoConverter.FromServices85(source.ColumnInfos),
            };

            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Converts each element by index. Null stays null, an empty array stays empty, and null
        /// elements map to null.
        /// </summary>
        public static ImportErpData[] ToServices85(this ZenreTix.CRM.Services.ImportErpData[] source)
        {
            if (source is null) { return null; }

            var target = new ImportErpData[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }

            return target;
        }

        /// <summary>
        /// This mirrors the array method above in the CRM direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportErpData[] FromServices85(this ImportErpData[] source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.ImportErpData[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }

            return target;
        }
    }
}
