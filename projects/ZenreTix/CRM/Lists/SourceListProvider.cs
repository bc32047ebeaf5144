/*
 * Supplies a fixed list of two literal items, ids 0 and 1, built in code and added to RawRootItems
 * in rank order rather than read from a table.
 */
using ZenreTix.CRM.DataTypes;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    public class SourceListProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "SourceProduct";

        protected override void AddItems()
        {
            // Enter the items in rank order ascending (1, 2, 3 etc)
            RawRootItems.Add(new SoListItem(0, "Sales & Marketing", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(1, "Customer Service", string.Empty, string.Empty));
        }
    }

}
