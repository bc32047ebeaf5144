/*
 * Supplies the fixed ticket security levels Unknown, Internal and External, each with a
 * resource-tag name and its own style value. Only Unknown is flagged deleted, and that flag is set
 * after construction.
 */
using ZenreTix.Data;
using System;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("TicketSLevel")]
    public class TicketSLevelProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "TicketSLevel";

        protected override void AddItems()
        {
            SoListItem unknown = new SoListItem(Convert.ToInt32(TicketSecurityLevel.Unknown), "[SR_ORIGIN_UNKNOWN]", "", 0, false, "", 0, "sl_unknown", "", "", "");
            unknown.Deleted = true;

            RawRootItems.Add(unknown);
            RawRootItems.Add(new SoListItem(Convert.ToInt32(TicketSecurityLevel.Internal), "[SR_SLEVEL_INTERNAL]", "", 0, false, "", 0, "sl_internal", "", "", ""));
            RawRootItems.Add(new SoListItem(Convert.ToInt32(TicketSecurityLevel.External), "[SR_SLEVEL_EXTERNAL]", "", 0, false, "", 0, "sl_external", "", "", ""));
        }
    }
}
