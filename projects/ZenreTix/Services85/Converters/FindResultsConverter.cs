/*
 * Maps FindResults between the CRM service model and the Services85 contract, both ways and for
 * arrays. Columns and rows go through their own converters, RowCount is copied as a plain value,
 * and CustomConverters runs last on each new target.
 */
namespace ZenreTix.Services85.Converters
{
    public static class FindResultsConverter
    {
        public static FindResults ToServices85(this ZenreTix.CRM.Services.FindResults source)
        {
            if (source is null) { return null; }

            // RowCount is copied as given rather than counted from ArchiveRows, so a source whose
            // count and rows disagree keeps that mismatch.
            var target = new ZenreTix.Services85.FindResults
            {
                ArchiveColumns = ArchiveColumnInfoConverter.ToServices85(source.ArchiveColumns),
                ArchiveRows = ArchiveListItemConverter.ToServices85(source.ArchiveRows),
                RowCount = source.RowCount,
            };

            // Runs after the initializer, so the hook sees columns, rows and count already filled
            // in.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.FindResults FromServices85(this ZenreTix.Services85.FindResults source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.FindResults
            {
                ArchiveColumns = ArchiveColumnInfoConverter.FromServices85(source.ArchiveColumns),
                ArchiveRows = ArchiveListItemConverter.FromServices85(source.ArchiveRows),
                RowCount = source.RowCount,
            };

            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Converts each element by index. Null stays null, an empty array stays empty, and null
        /// elements map to null.
        /// </summary>
        public static FindResults[] ToServices85(this ZenreTix.CRM.Services.FindResults[] source)
        {
            if (source is null) { return null; }

            var target = new FindResults[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }

            return target;
        }

        /// <summary>
        /// This mirrors the array method above in the CRM direction.
        /// </summary>
        public static ZenreTix.CRM.Services.FindResults[] FromServices85(this FindResults[] source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.FindResults[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }

            return target;
        }
    }
}
