namespace ZenreTix.CRM.ArchiveLists
{
    using System.Collections.Generic;
    using ZenreTix.CRM.Lists;
    using ZenreTix.Util;

    [DynamicMDOProviderPluginAttribute("Restriction columns provider", 2147383647)]
    public class RestrictionColumnsProvider : ArchiveColumnsProviderBase
    {
        public static string NamePrefix
        {
            get { return "archiveRestrictionColumns:"; }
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
        public RestrictionColumnsProvider()
        {
        }

        protected override bool AcceptColumn(ArchiveColumnInfo column)
        {
            // With additionalInfo set, the columns come from the restriction storage's handled
            // list instead of CanRestrictBy.
            if (!string.IsNullOrEmpty(_additionalInfo))
            {
                // The handled columns are loaded once per instance and reused for every column.
                if (_restrictionStorageHandledColumns == null)
                {
                    IRestrictionStorage restrictionStorage = RestrictionStorageFactory.GetProvider(_additionalInfo, _context);
                    string[] handledCols = restrictionStorage != null ? restrictionStorage.GetHandledColumns(_providerName) : null;
                    if (handledCols != null)
                    {
                        _restrictionStorageHandledColumns = CollectionOps.CreateDictionaryFromArray<string, string>(handledCols, delegate (string item) { return item; });
                    }
                }
                // If the storage or its handled list is null, the dictionary stays null and no
                // column is accepted.
                return _restrictionStorageHandledColumns != null && _restrictionStorageHandledColumns.ContainsKey(column.Name);
            }
            else
            {
                return column.CanRestrictBy;
            }
        }

        Dictionary<string, string> _restrictionStorageHandledColumns;

        protected override ISoListItem BuildItem(int id, ArchiveColumnInfo columnInfo)
        {
            //IMPORTANT RULE: DONT' CHANGE type/value, just tooltip/name!! IT IS PERSISTED!!!!!!!
            string title = columnInfo.DisplayTooltip;
            // columnInfo.Name and RestrictionType are persisted, so they must stay stable across
            // releases.
            SelectableListItem item = new SelectableListItem(id, columnInfo.DisplayName, title, unchecked((short)id), false, columnInfo.Name, 0, columnInfo.IconHint, string.Empty, columnInfo.RestrictionType, false, System.DateTime.Now);
            item.IconHint = columnInfo.IconHint;
            return item;
        }

        protected override void MergeInCurrentConfiguration(string guiName, object extraInfo, string ownerKeys)
        {
            //we currently a filter is NOT persisted, usually columnsProvider used when context is defined which means that
            //if they had previously chossen a filter (ie BackLinks|123) then they have 
            //just selected linksOut/customer, since this doesn't fit any more, just ignor the persited filter
        }
    }
}
