/*
 * Lists preference descriptions whose name, description or section contains the ExtraInfo keyword,
 * for the provider named by ProviderName. Each item is marked bold when some user preference row
 * has the same Prefkey. An item is shown to a superuser, or to others only when its access flags
 * have a bit of 0xC set.
 */
using ZenreTix.Util;
using System.Collections.Generic;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using PrefDescRows = ZenreTix.CRM.Rows.PrefDescRows;
using ZenreTix;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    [MDOAdditionalInfo("Preference section name", "Functions")]
    public class PreferenceSearchProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "PreferenceSearch";

        protected override void AddItems()
        {
            // The keyword must be present before any query runs.
            if (string.IsNullOrEmpty(ExtraInfo))
                throw new SoIllegalOperationException(string.Format("{0} requires an additionalInfo that specifies a programmatic search keyword", GetType().Name));

            // Find the list of programmetic preferences that matches our search keyword

            PrefDescRows.CustomSearch prefDescQuery = new PrefDescRows.CustomSearch();
            // Wrapping the keyword in % on both sides matches it anywhere in any of the three
            // columns.
            prefDescQuery.Restriction = prefDescQuery.TableInfo.Name.Like(S.Parameter("%" + ExtraInfo + "%"))
                .Or(prefDescQuery.TableInfo.Description.Like(S.Parameter("%" + ExtraInfo + "%")))
                .Or(prefDescQuery.TableInfo.Prefsection.Like(S.Parameter("%" + ExtraInfo + "%")));
            PrefDescRows options = PrefDescRows.GetFromCustomSearch(prefDescQuery);


            // Find the list of currently available preferences

            UserPreferenceRows.CustomSearch userPrefSearch = new UserPreferenceRows.CustomSearch();
            UserPreferenceRows userPreferenceRows = UserPreferenceRows.GetFromCustomSearch(userPrefSearch);

            // Used as a set of Prefkeys, so duplicate keys just overwrite the same entry.
            Dictionary<string, bool> userDescriptions = new Dictionary<string, bool>();

            foreach (UserPreferenceRow row in userPreferenceRows)
                userDescriptions[row.Prefkey] = true;


            // Add the matching preferences the user may see
            bool isSuperUser = SoContext.CurrentPrincipal.UserType == ZenreTix.License.UserType.Superuser;
            // Only items actually added take a number, so numbering runs 1, 2, 3 without gaps.
            short count = 1;

            foreach (PrefDescRow row in options)
            {
                if (row.Prefkey != ".")
                {
                    bool isBold = false;

                    if (userDescriptions.ContainsKey(row.Prefkey))
                        isBold = true;

                    // For example, AccessFlags 4 gives 4 & 12 = 4, so it is shown; AccessFlags 3
                    // gives 0, so only a superuser sees it.
                    if (isSuperUser || ((int)row.AccessFlags & 0xC) > 0)
                        RawRootItems.Add(new SoListItem(row.PrefDescId, row.Name, row.Description, count++, false, row.Prefkey, 0, string.Empty, isBold ? "bold" : "", row.Prefsection, ""));
                }
            }
        }
    }
}
