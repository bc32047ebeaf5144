/*
 * Dashboard column list provider under the "dashboardColumns:" prefix. It offers only visible
 * archive columns and packs each column's restriction type, display type and order-by ability into
 * the item's ExtraInfo as named values.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    using ZenreTix.CRM.Lists;
    using ZenreTix.Util;

    [DynamicMDOProviderPluginAttribute("Dashboard columns provider", 2147383647)]
    public class DashboardColumnsProvider : ArchiveColumnsProviderBase
    {
        public static string NamePrefix
        {
            get { return "dashboardColumns:"; }
        }
        protected override string InternalNamePrefix
        {
            get
            {
                return NamePrefix;
            }
        }

        public DashboardColumnsProvider()
        {
        }

        protected override bool AcceptColumn(ArchiveColumnInfo column)
        {
            return column.IsVisible;
        }

        protected override void MergeInCurrentConfiguration(string guiName, object extraInfo, string ownerKeys)
        {
            // A selection above 0 looks up that selection's rows, falling back to the associate's;
            // otherwise the current associate's rows are searched.
            int selection = CollectionOps.GetNamedIntValue(ownerKeys, "selection");
            string realOwnerKeys;
            int count = ArchiveConfigurationHelper.GetColumnRowsForControl(guiName, selection, out realOwnerKeys).Count;
        }

        protected override ISoListItem BuildItem(int id, ArchiveColumnInfo columnInfo)
        {
            ISoListItem item = new SelectableListItem(id, columnInfo.DisplayName, columnInfo.DisplayTooltip, unchecked((short)id), false, columnInfo.Name, 0, columnInfo.IconHint, string.Empty, string.Empty, false, System.DateTime.Now);
            // Each AddNamedValue call returns the extended string, so ExtraInfo ends up holding
            // all three values. canOrderBy is written as "True" or "False".
            item.ExtraInfo = CollectionOps.AddNamedValue(item.ExtraInfo, "restrictionType", columnInfo.RestrictionType);
            item.ExtraInfo = CollectionOps.AddNamedValue(item.ExtraInfo, "displayType", columnInfo.DisplayType);
            item.ExtraInfo = CollectionOps.AddNamedValue(item.ExtraInfo, "canOrderBy", System.Convert.ToString(columnInfo.CanOrderBy));
            item.IconHint = columnInfo.IconHint;
            // Only the earningPercent column is marked with percent=true.
            if (item.Type == "earningPercent")
            {
                item.ExtraInfo = CollectionOps.AddNamedValue(item.ExtraInfo, "percent", "true");
            }
            return item;
        }
    }
}
