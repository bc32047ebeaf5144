/*
 * Lists an archive provider's entity types as selectable items. BuildList pulls context and
 * ownerKeys out of the named-value guiControl string, and can keep only entity names that start
 * with searchValue. It builds a flat list of items for the entities the subclass accepts, then
 * hands all found entities to MergeInCurrentConfiguration.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    using System.Collections.Generic;
    using ZenreTix.CRM.Lists;
    using ZenreTix.Util;

    public abstract class ArchiveEntitiesProviderBase : ArchiveConfigurationProviderBase
    {
        public static string NamePrefix
        {
            get { return "archiveEntities:"; }
        }
        protected override string InternalNamePrefix
        {
            get
            {
                return NamePrefix;
            }
        }

        protected ArchiveEntitiesProviderBase()
            : base()
        {
        }

        protected override void BuildList(string providerName, string guiControl, string searchValue, bool forceFlatList)
        {
            // Both named values are removed, so the remaining guiControl is just the control name
            // passed to MergeInCurrentConfiguration.
            string context = CollectionOps.GetNamedValue(guiControl, "context").UrlDecode();
            guiControl = CollectionOps.RemoveNamedValue(guiControl, "context");
            string ownerKeys = CollectionOps.GetNamedValue(guiControl, "ownerKeys")?.UrlDecode();
            guiControl = CollectionOps.RemoveNamedValue(guiControl, "ownerKeys");

            List<ArchiveRowTypeInfo> allEntities = ArchiveProviderFactory.GetAvailableEntities(providerName, context);
            if (!string.IsNullOrEmpty(searchValue))
            {
                List<ArchiveRowTypeInfo> filtered = new List<ArchiveRowTypeInfo>(allEntities.Count);
                foreach (ArchiveRowTypeInfo entity in allEntities)
                {
                    // Matches on the prefix only and is case-sensitive: "sale" keeps "saleItem"
                    // but not "Sale" or "oldSale".
                    if (entity.Name.IndexOf(searchValue) == 0)
                    {
                        filtered.Add(entity);
                    }
                }
                allEntities = filtered;
            }

            this._headingItems = new List<ISoListHeading>(0);
            this._rootItems = new List<ISoListItem>(allEntities.Count);
            // Ids start at 1 and rise only for accepted entities, so they stay contiguous.
            int id = 1;
            foreach (ArchiveRowTypeInfo entityInfo in allEntities)
            {
                if (AcceptEntity(entityInfo))
                {
                    this._rootItems.Add(BuildItem(id++, entityInfo));
                }
            }
            // Receives every found entity, including ones AcceptEntity rejected.
            MergeInCurrentConfiguration(guiControl, allEntities, ownerKeys);
        }
        protected abstract bool AcceptEntity(ArchiveRowTypeInfo entity);
        protected virtual ISoListItem BuildItem(int id, ArchiveRowTypeInfo entity)
        {
            // Entities that are not optional get the "mandatory" icon. The rank is the id cast to
            // short unchecked, so an id of 32768 wraps to -32768.
            string icon = entity.IsOptional ? string.Empty : "mandatory";
            return new SelectableListItem(id, entity.DisplayName, entity.DisplayTooltip, unchecked((short)id), false, entity.Name, 0, string.Empty, icon, string.Empty, !entity.IsOptional, System.DateTime.Now);
        }
    }
}
