/*
 * Converts import column descriptions, each made of a name, a display name and a Locked flag,
 * between the ZenreTix.CRM.Services and Services88 types. The three members are copied directly,
 * and a two-argument overload then receives source and target. The array methods map element by
 * element.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ImportColumnInfoConverter
    {
        #region Converters

        public static ImportColumnInfo ToServices88(this ZenreTix.CRM.Services.ImportColumnInfo source)
        {
            if (source == null) return null;
            // Name, DisplayName and Locked are the whole member set here and in FromServices88, so
            // both lists must change together.
            ImportColumnInfo target = new ImportColumnInfo
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                Locked = source.Locked
            };
            // This call runs after the copy, so its writes override the initializer.
            source.ToServices88(target);
            return target;
        }

        public static ZenreTix.CRM.Services.ImportColumnInfo FromServices88(this ImportColumnInfo source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ImportColumnInfo target = new ZenreTix.CRM.Services.ImportColumnInfo
            {
                Name = source.Name,
                DisplayName = source.DisplayName,
                Locked = source.Locked
            };
            source.FromServices88(target);
            return target;
        }

        /// <summary>
        /// Null in gives null out; otherwise each slot is converted in order, and a null slot stays
        /// null.
        /// </summary>
        public static ImportColumnInfo[] ToServices88(this ZenreTix.CRM.Services.ImportColumnInfo[] source)
        {
            if (source == null) return null;
            ImportColumnInfo[] target = new ImportColumnInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        /// <summary>
        /// Does the same as above, toward the CRM services type.
        /// </summary>
        public static ZenreTix.CRM.Services.ImportColumnInfo[] FromServices88(this ImportColumnInfo[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ImportColumnInfo[] target = new ZenreTix.CRM.Services.ImportColumnInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }

        #endregion
    }
}
