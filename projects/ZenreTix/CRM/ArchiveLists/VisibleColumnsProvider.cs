/*
 * Column list provider under the "archiveColumns:" prefix that offers the visible archive columns.
 * MergeInCurrentConfiguration reads the owner's stored column rows and sets on every item whether
 * it is chosen, its sort info and its rank.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    using System.Collections.Generic;
    using ZenreTix.CRM.Lists;
    using ZenreTix.CRM.Rows;
    using ZenreTix.Util;

    [DynamicMDOProviderPluginAttribute("Visible columns provider", 2147383647)]
    public class VisibleColumnsProvider : ArchiveColumnsProviderBase
    {
        public static string NamePrefix
        {
            get { return "archiveColumns:"; }
        }
        protected override string InternalNamePrefix
        {
            get
            {
                return NamePrefix;
            }
        }


        /// <summary>
        /// required paramater less ctor
        /// </summary>
        public VisibleColumnsProvider()
        {
        }

        protected override bool AcceptColumn(ArchiveColumnInfo column)
        {
            return column.IsVisible;
        }

        protected override void MergeInCurrentConfiguration(string guiName, object extraInfo, string ownerKeys)
        {
            // A selection above 0 reads that selection's rows, falling back to the associate's
            // rows when it has none.
            int selection = CollectionOps.GetNamedIntValue(ownerKeys, "selection");
            string realOwnerKeys;
            SuperListColumnSizeRows currentConfig = ArchiveConfigurationHelper.GetColumnRowsForControl(guiName, selection, out realOwnerKeys);
            // With nothing stored, items keep the selection state and rank they were built with.
            if (currentConfig.Count == 0)
            {
                return;
            }
            Dictionary<string, SuperListColumnSizeRow> namedLookup = new Dictionary<string, SuperListColumnSizeRow>(currentConfig.Count);
            foreach (SuperListColumnSizeRow row in currentConfig)
            {
                if (!namedLookup.ContainsKey(row.ListColumn))
                {
                    namedLookup.Add(row.ListColumn, row);
                    continue;
                }
                // Later rows for the same column are marked deleted; only the first row is read.
                row.Delete();
            }
            foreach (ISelectableListItem item in this.AllItems)
            {
                SuperListColumnSizeRow row;
                // Items without a stored row are set to unselected.
                item.Selected = namedLookup.TryGetValue(item.Type, out row);
                if (item.Selected)
                {
                    if (!string.IsNullOrEmpty(row.ExtraInfo))
                    {
                        // Stored sort info such as "1:a" replaces the item's ExtraInfo only when
                        // present.
                        item.ExtraInfo = row.ExtraInfo;
                    }
                    // The rank is the stored rank plus 10000, cast unchecked to short: a rank of 3
                    // becomes 10003, while 30000 would wrap to -25536.
                    item.Rank = unchecked((short)(row.UpdatedCount + 10000));
                }
            }
        }
    }
}
