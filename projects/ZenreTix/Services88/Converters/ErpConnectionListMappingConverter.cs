/*
 * Converts one ERP-to-CRM list mapping between the ZenreTix.CRM.Services and Services88 types and
 * back. CrmList and ErpCrmListItemMappings go through their own conversion extensions, while
 * ErpListName, ErpActorTypeName and ErpFieldId are copied directly. After the initializer, source
 * and target are passed to a two-argument overload. The array methods apply the single-object
 * conversion slot by slot.
 */
namespace ZenreTix.Services88.Converters
{
    public static class ErpConnectionListMappingConverter
    {
        #region Converters

        public static ErpConnectionListMapping ToServices88(this ZenreTix.CRM.Services.ErpConnectionListMapping source)
        {
            if (source == null) return null;
            // The trailing comma after ErpFieldId is legal in a C# initializer and changes
            // nothing; the member set matches FromServices88 below.
            ErpConnectionListMapping target = new ErpConnectionListMapping
            {
                CrmList = source.CrmList.ToServices88(),
                ErpListName = source.ErpListName,
                ErpCrmListItemMappings = source.ErpCrmListItemMappings.ToServices88(),
                ErpActorTypeName = source.ErpActorTypeName,
                ErpFieldId = source.ErpFieldId,
            };
            // This call runs last, so anything it assigns on target overrides the initializer.
            source.ToServices88(target);
            return target;
        }

        public static ZenreTix.CRM.Services.ErpConnectionListMapping FromServices88(this ErpConnectionListMapping source)
        {
            if (source == null) return null;
            // CrmList and ErpCrmListItemMappings resolve to the FromServices88 overloads for their
            // types, the reverse of the ones used in ToServices88.
            ZenreTix.CRM.Services.ErpConnectionListMapping target = new ZenreTix.CRM.Services.ErpConnectionListMapping
            {
                CrmList = source.CrmList.FromServices88(),
                ErpListName = source.ErpListName,
                ErpCrmListItemMappings = source.ErpCrmListItemMappings.FromServices88(),
                ErpActorTypeName = source.ErpActorTypeName,
                ErpFieldId = source.ErpFieldId
            };
            source.FromServices88(target);
            return target;
        }

        /// <summary>
        /// Null stays null; otherwise the output keeps the input's length and order, and null
        /// elements come out null.
        /// </summary>
        public static ErpConnectionListMapping[] ToServices88(this ZenreTix.CRM.Services.ErpConnectionListMapping[] source)
        {
            if (source == null) return null;
            ErpConnectionListMapping[] target = new ErpConnectionListMapping[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].ToServices88();
            return target;
        }
        /// <summary>
        /// This is the reverse-direction counterpart of the loop above.
        /// </summary>
        public static ZenreTix.CRM.Services.ErpConnectionListMapping[] FromServices88(this ErpConnectionListMapping[] source)
        {
            if (source == null) return null;
            ZenreTix.CRM.Services.ErpConnectionListMapping[] target = new ZenreTix.CRM.Services.ErpConnectionListMapping[source.Length];
            for (int i = 0; i < source.Length; i++)
                target[i] = source[i].FromServices88();
            return target;
        }

        #endregion
    }
}
