/*
 * Maps ImportColumnInfo between the CRM service model and the Services85 contract, both ways and
 * for arrays, by assigning Name, DisplayName and Locked directly. CustomConverters then runs on
 * each new target.
 */
namespace ZenreTix.Services85.Converters
{
    public static class ImportColumnInfoConverter
    {
        public static ImportColumnInfo ToServices85(this ZenreTix.CRM.Services.ImportColumnInfo source)
        {
            if (source is null) { return null; }

            // All three fields are plain assignments, with no nested converters or date handling.
            var target = new ZenreTix.Services85.ImportColumnInfo
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                Locked = source.Locked,
            };

            // Runs after the initializer, so the hook sees the copied name, display name and lock
            // flag.
            CustomConverters.ToServices85(source, target);
            return target;
        }

        public static ZenreTix.CRM.Services.ImportColumnInfo FromServices85(this ZenreTix.Services85.ImportColumnInfo source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.ImportColumnInfo
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                Locked = source.Locked,
            };

            CustomConverters.FromServices85(source, target);
            return target;
        }

        /// <summary>
        /// Converts each element by index. Null stays null, an empty array stays empty, and null
        /// elements map to null. ImportErpDataConverter uses this for its ColumnInfos.
        /// </summary>
        public static ImportColumnInfo[] ToServices85(this ZenreTix.CRM.Services.ImportColumnInfo[] source)
        {
            if (source is null) { return null; }

            var target = new ImportColumnInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices85();
            }

            return target;
        }

        /// <summary>
        /// This mirrors the array method above in the CRM direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportColumnInfo[] FromServices85(this ImportColumnInfo[] source)
        {
            if (source is null) { return null; }

            var target = new ZenreTix.CRM.Services.ImportColumnInfo[source.Length];

            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices85();
            }

            return target;
        }
    }
}
