using System;
using System.Threading;
using ZenreTix.CRM;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;

namespace ZenreTix.CRM.Tooltips
{
    /// <summary>
    /// Creates a tooltip based on an userpreferencerow. The rowid is sent in the tooltip hint
    /// as "adminuserpreference_id". This is used in the window for setting userpreferences
    /// to create tooltips for fields and checkboxes.
    /// </summary>
    [TooltipPlugin("ZenreTix:UserPreferenceTooltip",                   // unique identifying name
    "adminuserpreference_id")]      // keys of information it expects, can be an array, if it is not supplied, . means all keys
    public class UserPreferenceTooltipPlugin : TooltipPluginBase
    {
        public const string UserPreferenceKey = "adminuserpreference_id";

        /// <summary>
        /// Returns an empty string when the hint is missing or not an integer, when the row is new,
        /// or when the key and section do not match exactly one description.
        /// </summary>
        protected override string InnerGetTooltip()
        {
            int prefId;
            if(TryGetIntHint(UserPreferenceKey, out prefId))
            {
                UserPreferenceRow userPref = UserPreferenceRow.GetFromIdxUserpreferenceId(prefId);
                if(!userPref.IsNew)
                {
                    //lookup prefDesc entry to get valid name and description
                    PrefDescRows.CustomSearch prefDescSearch = new PrefDescRows.CustomSearch();
                    prefDescSearch.Restriction = prefDescSearch.TableInfo.Prefkey.Equal(S.Parameter(userPref.Prefkey))
                        .And(prefDescSearch.TableInfo.Prefsection.Equal(S.Parameter(userPref.Prefsection)));
                    PrefDescRows prefDesc = PrefDescRows.GetFromCustomSearch(prefDescSearch);
                    // No tooltip is shown for zero or several matches, rather than picking one.
                    if(prefDesc.Count == 1)
                    {
                        // Name and description are multi-language strings, resolved for the
                        // current UI culture. They are joined with a blank line between them.
                        string name = CultureDataFormatter.ParseMultiLanguageString(prefDesc[0].Name, Thread.CurrentThread.CurrentUICulture.ToString());
                        string descr = CultureDataFormatter.ParseMultiLanguageString(prefDesc[0].Description, Thread.CurrentThread.CurrentUICulture.ToString());
                        return name + "\n\n" + descr;
                    }
                }
            }
            return String.Empty;
        }
    }
}
