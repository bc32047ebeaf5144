using ZenreTix.CRM.Lists;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Base of the product extenders. The list lookup is shared with the product tooltip.
    /// </summary>
    public abstract partial class ProductExtenderBase
    {
        /// <summary>
        /// The list item a product's category, family or type key stands for. A product copied from
        /// an ERP system holds the ERP key, found in the ERP list of that name (as "Erpproductcategory");
        /// any other product holds the id of the item in the CRM list.
        /// </summary>
        public static ISoListItem ConditionalLookupItem(bool isErpCopy, string listName, string key)
        {
            ListItemLookupHelper lookup = ListItemLookupHelper.GetCurrent();
            if (isErpCopy)
                return lookup.LookupItem("Erp" + listName.ToLowerInvariant(), string.Empty, key);

            int id;
            int.TryParse(key, out id);
            return lookup.LookupItem(listName, id);
        }
    }
}
