/*
 * Lists the preference sections a user may open: section headers from the preference description
 * cache, filtered by access flags, each given an icon looked up from its programmatic name, then
 * sorted by display name. The programmatic section name is passed in two positions of each item,
 * so a chosen entry can be mapped back to its section.
 */
using ZenreTix.CRM.Lists.Shortcuts;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.License;
using System;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    public class PreferenceSectionProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "PreferenceSection";

        protected override void AddItems()
        {
            // Bridge users see every section. Others only sections flagged for Admin or User.
            bool isBridgeUser = SoContext.CurrentPrincipal.UserType == UserType.Bridge;
            var descriptions =
                Factory.ClassFactory.Create<PrefDescCache>().Descriptions.OnlySectionHeaders();
            // Ranks count up only for items that are added, giving 1 to n in cache order.
            short rank = 1;
            foreach (var prefDesc in descriptions)
            {
                // Either GUI flag is enough, so a section with neither flag is left out for users
                // who are not Bridge users.
                if (isBridgeUser ||
                    ((prefDesc.AccessFlags & (PrefDescAccessFlags.adminGUI | PrefDescAccessFlags.CRMGUI)) > 0))
                {
                    var group = new SoListItem(prefDesc.PrefDescId, 
                        prefDesc.Name, 
                        prefDesc.Description,
                        rank++, 
                        false, 
                        prefDesc.Prefsection,
                        0,
                        String.Empty,
                        String.Empty,
                        prefDesc.Prefsection, "");
                    // Bold is set only for entries that IsSectionHeader accepts; others keep the
                    // empty style hint passed above.
                    if (prefDesc.IsSectionHeader())
                    {
                        group.StyleHint = "bold";
                    }
                    // The lookup uses the programmatic section, not the display name, so renaming
                    // a section's display name does not change its icon.
                    group.IconHint = FindIconHint(prefDesc.Prefsection);
                    RawRootItems.Add(group);
                }
            }
            
            // The final order is by display name, ordinal and culture-sensitive, so the rank
            // values set above do not decide the order shown.
            RawRootItems.Sort((left,right) => left.Name.CompareTo(right.Name));
        }

        /// <summary>
        /// Maps a programmatic section name to its icon, matched case-sensitively. Unknown sections
        /// get "Other_Criteria".
        /// </summary>
        private string FindIconHint(string prefsection)
        {
            // A plain string switch matches exactly, so "Mail" gives "Preference_email" but "mail"
            // or "MAIL" falls to the default.
            switch (prefsection)
            {
                case "Defaults":
                    return "Preference_defaultvalues";
                case "DiaryView":
                    return "Preference_diary";
                case "Mail":
                    return "Preference_email";
                case "FilterDialog":
                    return "Preference_filter";
                case "Freetext":
                    return "Preference_search";
                case "Functions":
                    return "Preference_function";
                case "MDOList":
                    return "Preference_groupedlist";
                case "FieldReplication":
                    return "Preference_replication";
                case "Sale":
                    return "Preference_sale";
                case "Sorting":
                    return "Preference_sorting";
                case "System":
                    return "Preference_system";
                case "ToolTips":
                    return "Preference_tooltip";
                case "Travel":
                    return "Preference_travel";
                case "Visual":
                    return "Preference_visualeffects";
                case "WebServer":
                    return "Preference_webserver";
                case "NetServices":
                    return "Preference_webservice";
                case "Person":
                    return "Preference_Person";
                // This case breaks the "Preference_" prefix pattern and returns the plain
                // "Privacy" icon.
                case "GDPR":
                    return "Privacy";
                // The section names from here down to "notificationEmail" are matched in lower
                // camel form, so "Request" would not match.
                case "request":
                    return "Preference_request";
                case "notification":
                    return "Preference_notification";
                case "notificationSms":
                    return "Preference_notificationSms";
                case "notificationEmail":
                    return "Preference_notificationEmail";
                case "Archives":
                    return "Preference_Archives";
                case "Debug":
                        return "Preference_Debug";
                // Any name not listed above ends up here, including null.
                default:
                    return "Other_Criteria";
            }
        }
    }
}
