/*
 * Converts ERP import payloads, made of import lines plus column descriptions, between the
 * ZenreTix.CRM.Services and Services88 types. Both members are converted through their own
 * extension overloads rather than assigned, and then source and target go to a two-argument
 * overload. The array versions apply the single-object conversion to every element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ImportErpDataConverter
    {
        #region Converters

        public static ImportErpData ToServices88(this ZenreTix.CRM.Services.ImportErpData source)
        {
            if (source == null) return null;
            // Neither ImportLines nor ColumnInfos is assigned straight across; each is the result
            // of the conversion extension that matches its type.
            ImportErpData target = new ImportErpData
            {
                ImportLines = source.ImportLines.ToServices88(),
                ColumnInfos = source.ColumnInfos.ToServices88()
            };
            // This call comes after both nested conversions, so anything it sets on target
            // overrides them.
            source.ToServices88(target);
            return target;
        }

        public static ZenreTix.CRM.Services.ImportErpData FromServices88(this ImportErpData source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ImportErpData target = new ZenreTix.CRM.Services.ImportErpData
            {
                ImportLines = source.ImportLines.FromServices88(),
                ColumnInfos = source.ColumnInfos.FromServices88()
            };
            source.FromServices88(target);
            return target;
        }

        /// <summary>
        /// A null array maps to null, an empty one to a new empty array, and null elements to null.
        /// </summary>
        public static ImportErpData[] ToServices88(this ZenreTix.CRM.Services.ImportErpData[] source)
        {
            if (source == null) return null;
            ImportErpData[] target = new ImportErpData[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        /// <summary>
        /// Runs the array loop above in the reverse direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportErpData[] FromServices88(this ImportErpData[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ImportErpData[] target = new ZenreTix.CRM.Services.ImportErpData[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }

        #endregion
    }
}
