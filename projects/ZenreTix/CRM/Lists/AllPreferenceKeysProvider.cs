/*
 * Builds a flat list of every preference key description except section headers, taken from the
 * cached preference descriptions. A key is kept for Bridge users, or when it is flagged for the
 * admin or CRM GUI, and each item carries its section's display name.
 */
using System;
using System.CodeDom;
using System.Linq;
using ZenreTix.CRM.Lists.Shortcuts;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.UI.Shortcuts;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.License;


namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    public class AllPreferenceKeysProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "AllPreferenceKeys";

        protected override void AddItems()
        {
            // Fetched once before the loop, so every key is checked against the same set.
            var usedPrefKeys = UsedPrefKeysUtils.GetUsedPrefKeys();

            bool isBridgeUser = SoContext.CurrentPrincipal.UserType == UserType.Bridge;

            var cache = Factory.ClassFactory.Create<PrefDescCache>();
            var descriptions = cache.Descriptions.NoSectionHeaders();
            // Only the exact value "OrderBySection" groups keys by section. Any other value, or
            // none, sorts by key.
            descriptions = ExtraInfo == "OrderBySection" ? descriptions.OrderBySectionThenKey() : descriptions.OrderByKey();

            foreach (var prefDesc in descriptions)
            {
                // The bitwise test passes when either GUI flag is set, so a key with neither flag
                // is listed only for Bridge users.
                if (isBridgeUser ||
                    ((prefDesc.AccessFlags & (PrefDescAccessFlags.adminGUI | PrefDescAccessFlags.CRMGUI)) > 0))
                {
                    var section = cache.GetSection(prefDesc.Prefsection);
                    // FullName falls back from the section's display name to the raw section name
                    // and then to an empty string, so it is never null.
                    var item = new SoListItem(
                        prefDesc.PrefDescId,
                        prefDesc.Name,
                        prefDesc.Description,
                        ExtraInfo: prefDesc.Prefsection + "|" + prefDesc.Prefkey,
                        FullName: (section?.Name ?? prefDesc.Prefsection ?? ""));
                    // Bold marks keys with at least one stored value, compared without case as the
                    // used-key set is built.
                    if (usedPrefKeys.Contains(prefDesc.Prefkey, StringComparer.OrdinalIgnoreCase))
                        item.StyleHint = "bold";
                    RawRootItems.Add(item);
                }
            }
        }
    }
}
