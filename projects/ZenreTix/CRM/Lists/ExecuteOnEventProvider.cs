/*
 * Offers three fixed choices from the ExecuteOnEvent enum: Logon, Logoff and LocalUpdate. Each
 * item's id is the enum value converted to int, and its text is a bracketed resource key rather
 * than a literal label.
 */
using System;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// DMO: ExecuteOnEvent provider
    /// </summary>
    /// <example>ExecuteOnEvent provider
    /// <code>MDO5("list", "ExecuteOnEvent");</code>
    /// </example>
    [MDOProviderPlugin(ProviderName)]
    public class ExecuteOnEventProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "ExecuteOnEvent";

        protected override void AddItems()
        {
            RawRootItems.Add(new SoListItem(Convert.ToInt32(ZenreTix.Data.ExecuteOnEvent.Logon), "[SR_ADMIN_LIST_RUNWHEN_ZENRETIXSTARTS]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(Convert.ToInt32(ZenreTix.Data.ExecuteOnEvent.Logoff), "[SR_ADMIN_LIST_RUNWHEN_ZENRETIXSHUTDOWN]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(Convert.ToInt32(ZenreTix.Data.ExecuteOnEvent.LocalUpdate), "[SR_MENU_FILE_TRA_LUPD]", string.Empty, string.Empty));
        }
    }
}
