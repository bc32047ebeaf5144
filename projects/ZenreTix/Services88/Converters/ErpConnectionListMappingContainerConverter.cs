/*
 * Converts ERP list-mapping containers, which hold an ERP connection id and name together with
 * list item mappings, between the ZenreTix.CRM.Services and Services88 types. Each single-object
 * method converts ErpListItemMappings with the extension that fits its type and copies the
 * connection id and name. It then passes source and target to a two-argument overload. The array
 * overloads loop over the single-object ones.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ErpConnectionListMappingContainerConverter
    {
        #region Converters

        public static ErpConnectionListMappingContainer ToServices88(this ZenreTix.CRM.Services.ErpConnectionListMappingContainer source)
        {
            if (source == null) return null;
            // ErpListItemMappings is converted as a whole through an extension method, so a null
            // value there is handed to that extension rather than dereferenced on this line.
            ErpConnectionListMappingContainer target = new ErpConnectionListMappingContainer
            {
                ErpListItemMappings = source.ErpListItemMappings.ToServices88(),
                ErpConnectionId = source.ErpConnectionId,
                ErpConnectionName = source.ErpConnectionName
            };
            // This call executes after the member copy, so its writes to target take precedence.
            source.ToServices88(target);
            return target;
        }

        public static ZenreTix.CRM.Services.ErpConnectionListMappingContainer FromServices88(this ErpConnectionListMappingContainer source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ErpConnectionListMappingContainer target = new ZenreTix.CRM.Services.ErpConnectionListMappingContainer
            {
                ErpListItemMappings = source.ErpListItemMappings.FromServices88(),
                ErpConnectionId = source.ErpConnectionId,
                ErpConnectionName = source.ErpConnectionName
            };
            source.FromServices88(target);
            return target;
        }

        /// <summary>
        /// Returns null for null input; for any other input the result has one slot per source
        /// slot, each produced by ToServices88, and null slots stay null.
        /// </summary>
        public static ErpConnectionListMappingContainer[] ToServices88(this ZenreTix.CRM.Services.ErpConnectionListMappingContainer[] source)
        {
            if (source == null) return null;
            ErpConnectionListMappingContainer[] target = new ErpConnectionListMappingContainer[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        /// <summary>
        /// Runs the same loop in the FromServices88 direction.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpConnectionListMappingContainer[] FromServices88(this ErpConnectionListMappingContainer[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ErpConnectionListMappingContainer[] target = new ZenreTix.CRM.Services.ErpConnectionListMappingContainer[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }

        #endregion
    }
}
