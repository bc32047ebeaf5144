using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Lists;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Every archive row type is accepted; the selection state is decided later in
    /// MergeInCurrentConfiguration.
    /// </summary>
    [DynamicMDOProviderPlugin("Choose entities provider", 2147383647)]
    public class ChooseEntityProvider : ArchiveEntitiesProviderBase
    {
        protected override bool AcceptEntity(ArchiveRowTypeInfo entity)
        {
            return true;
        }

        protected override void MergeInCurrentConfiguration(string guiName, object extraInfo, string ownerKeys)
        {
            // The "selection" value read from ownerKeys picks which stored entity configuration is
            // loaded for this control.
            int selection = CollectionOps.GetNamedIntValue(ownerKeys, "selection");
            SuperListColumnSizeRows selectedEntities = ArchiveConfigurationHelper.GetEntityRowsForControl(guiName, selection);

            Dictionary<string, SuperListColumnSizeRow> selectedTypeCols =
                    new Dictionary<string, SuperListColumnSizeRow>(selectedEntities.Count);
            // Duplicate ListColumn entries keep the first row seen; later ones are ignored.
            foreach (SuperListColumnSizeRow sr in selectedEntities)
            {
                if (!selectedTypeCols.ContainsKey(sr.ListColumn))
                    selectedTypeCols.Add(sr.ListColumn, sr);
            }

            // extraInfo must be a List<ArchiveRowTypeInfo>, otherwise the cast throws; a repeated
            // Name makes Add throw.
            List<ArchiveRowTypeInfo> supportedinfos = (List<ArchiveRowTypeInfo>)extraInfo;
            Dictionary<string, ArchiveRowTypeInfo> typeInfos = new Dictionary<string, ArchiveRowTypeInfo>(supportedinfos.Count);
            foreach (ArchiveRowTypeInfo info in supportedinfos)
            {
                typeInfos.Add(info.Name, info);
            }

            foreach (ISelectableListItem li in this.AllItems)
            {
                SuperListColumnSizeRow sr;
                ArchiveRowTypeInfo info;
                // Items with no matching type info leave info null, so only the stored selection
                // can set them.
                typeInfos.TryGetValue(li.Type, out info);

                if (selectedTypeCols.TryGetValue(li.Type, out sr))
                {
                    // A stored row with ExtraInfo "True" selects an optional item; any other value
                    // clears it.
                    if (info != null && info.IsOptional == false)
                    {
                        // Non-optional entities are always selected.
                        li.Selected = true;
                    }
                    else
                        li.Selected = sr.ExtraInfo == bool.TrueString;

                    continue;
                }

                // Items with no stored row fall back to DefaultShow; with neither row nor info,
                // Selected is left unchanged.
                if (info != null)
                {
                    li.Selected = info.DefaultShow;
                }
            }
        }
    }
}
