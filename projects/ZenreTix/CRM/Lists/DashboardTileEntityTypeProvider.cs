/*
 * Lists six dashboard tile entity types as fixed items, each with its enum value as id and a
 * bracketed resource key as label, and no tooltip or icon.
 */
using System;

using ZenreTix.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("DashboardTileEntityType")]
    public class DashboardTileEntityTypeProvider : LiteralsOnlyBase
    {
        /// <summary>
        /// Matches the name given in the MDOProviderPlugin attribute.
        /// </summary>
        public const string ProviderName = "DashboardTileEntityType";

        /// <summary>
        /// The ids are the enum values, so they must stay in step with DashboardTileEntityType.
        /// SingularActivity and Document are not offered here.
        /// </summary>
        protected override void AddItems()
        {
            // Company uses the contact key, the same one DashboardTileListProvider uses for its
            // Company headings.
            RawRootItems.Add(new SoListItem(Convert.ToInt32(DashboardTileEntityType.Company), "[SR_CONTACT]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(Convert.ToInt32(DashboardTileEntityType.Project), "[SR_PROJECT]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(Convert.ToInt32(DashboardTileEntityType.Sale), "[SR_COMMON_SALE]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(Convert.ToInt32(DashboardTileEntityType.Product), "[SR_SINGULAR_PRODUCT]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(Convert.ToInt32(DashboardTileEntityType.Activity), "[SR_ACTIVITY]", string.Empty, string.Empty));
            // WebPanel gets the web panel key here, while DashboardTileListProvider labels
            // WebPanel headings "Other".
            RawRootItems.Add(new SoListItem(Convert.ToInt32(DashboardTileEntityType.WebPanel), "[SR_COMMON_WEB_PANEL]", string.Empty, string.Empty));
        }
    }
}
