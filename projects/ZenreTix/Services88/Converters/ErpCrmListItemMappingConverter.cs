/*
 * Converts mappings between one ERP list item and one CRM list item, in both directions between
 * the ZenreTix.CRM.Services and Services88 types. The ERP item's id and name are copied as they
 * are, and the CRM list item is converted with its own extension. A two-argument overload then
 * receives source and target. Arrays are handled by calling the single-object method for each
 * slot.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ErpCrmListItemMappingConverter
    {
        #region Converters

        public static ErpCrmListItemMapping ToServices88(this ZenreTix.CRM.Services.ErpCrmListItemMapping source)
        {
            if (source == null) return null;
            // CrmListItem is the only nested conversion; ErpListItemId and ErpListItemName are
            // assigned directly.
            ErpCrmListItemMapping target = new ErpCrmListItemMapping
            {
                ErpListItemId = source.ErpListItemId,
                ErpListItemName = source.ErpListItemName,
                CrmListItem = source.CrmListItem.ToServices88()
            };
            // This call comes after the initializer, so any value it puts on target replaces the
            // copied one.
            source.ToServices88(target);
            return target;
        }

        public static ZenreTix.CRM.Services.ErpCrmListItemMapping FromServices88(this ErpCrmListItemMapping source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ErpCrmListItemMapping target = new ZenreTix.CRM.Services.ErpCrmListItemMapping
            {
                ErpListItemId = source.ErpListItemId,
                ErpListItemName = source.ErpListItemName,
                CrmListItem = source.CrmListItem.FromServices88()
            };
            source.FromServices88(target);
            return target;
        }

        /// <summary>
        /// For null input the result is null; an input of length n gives a new array of length n
        /// whose null entries remain null.
        /// </summary>
        public static ErpCrmListItemMapping[] ToServices88(this ZenreTix.CRM.Services.ErpCrmListItemMapping[] source)
        {
            if (source == null) return null;
            ErpCrmListItemMapping[] target = new ErpCrmListItemMapping[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        /// <summary>
        /// Performs the same per-slot conversion toward the CRM services type.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpCrmListItemMapping[] FromServices88(this ErpCrmListItemMapping[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ErpCrmListItemMapping[] target = new ZenreTix.CRM.Services.ErpCrmListItemMapping[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }

        #endregion
    }
}
