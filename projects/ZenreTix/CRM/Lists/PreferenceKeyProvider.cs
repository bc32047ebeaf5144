/*
 * Lists the preferences of one section, named in ExtraInfo and optionally followed by
 * ";excludesystemwide". Keys that already have a user preference row in that section get the
 * "bold" style hint, taken from UsedPrefKeysUtils. Bridge users see every preference in the
 * section. Other users see only preferences flagged for the admin or CRM GUI, and with the option
 * set they also lose those whose highest level is system-wide.
 */
using System;
using System.Linq;
using ZenreTix.CRM.Lists.Shortcuts;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.License;


namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    [MDOAdditionalInfo("Preference section name, optionally followed by ;excludesystemwide to exclude preferences that belong in the System Settings gui", 
        "Functions")]
    public class PreferenceKeyProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "PreferenceKey";

        protected override void AddItems()
        {
            // A missing section is refused at once rather than producing an empty list.
            if (string.IsNullOrEmpty(ExtraInfo))
                throw new SoIllegalOperationException(
                    $"{GetType().Name} requires an additionalInfo that specifies a programmatic preference section name, got {ExtraInfo}");

            // "Functions;excludesystemwide" gives section "Functions" with the exclusion on, in
            // any letter case. "Functions" alone leaves it off, and tokens after the second are
            // ignored.
            var extraInfoTokens = ExtraInfo.Split(';');
            var section = extraInfoTokens[0];
            bool excludeSystemWidePreferences = (extraInfoTokens.Length > 1) &&
                                                StringComparer.OrdinalIgnoreCase.Equals(extraInfoTokens[1], "excludesystemwide");

            var usedPrefKeys = UsedPrefKeysUtils.GetUsedPrefKeysInSection(section);

            bool isBridgeUser = SoContext.CurrentPrincipal.UserType == UserType.Bridge;

            var descriptions = Factory.ClassFactory.Create<PrefDescCache>().Descriptions
                .InSection(section)
                .NoSectionHeaders();
            short rank = 1;
            foreach (var prefDesc in descriptions)
            {
                // usedPrefKeys holds trimmed keys and ignores case, so a stored "MyKey " still
                // marks "mykey" as used.
                string styleHint = usedPrefKeys.Contains(prefDesc.Prefkey) ? "bold" : "";
                // For a user who is not a Bridge user, a preference is skipped when it has neither
                // GUI access flag. It is also skipped when the exclusion is on and its maximum
                // level is system-wide.
                if ((! isBridgeUser) &&
                    (((prefDesc.AccessFlags & (PrefDescAccessFlags.adminGUI | PrefDescAccessFlags.CRMGUI)) == 0) ||
                     (excludeSystemWidePreferences && (prefDesc.SysMaxLevel == PreferenceLevel.SystemWide)))
                   )
                    continue;
                
                // The rank is taken only for items that are kept, so ranks stay consecutive after
                // skips. The value slot holds "section|key", for example
                // "Functions|DisableContactDogEar".
                RawRootItems.Add(
                    new SoListItem(
                        prefDesc.PrefDescId, 
                        prefDesc.Name, 
                        prefDesc.Description,
                        rank++, 
                        false, 
                        prefDesc.Prefsection + "|" + prefDesc.Prefkey, 
                        0, 
                        String.Empty, 
                        styleHint, 
                        prefDesc.Prefkey, 
                        ""));
            }
        }
    }
}
