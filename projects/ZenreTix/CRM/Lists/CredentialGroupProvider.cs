/*
 * Lists user groups from the credential plugin named by the "type" extra-info value. Groups
 * matching the current search value are sorted by display name and added as root items. If no
 * plugin is found, the list stays empty. Any exception thrown while finding or adding groups is
 * swallowed, and items already added are kept.
 */
using ZenreTix.Util;
using System.Linq;
using System.Security;
using System.DirectoryServices;
using System.DirectoryServices.AccountManagement;
using ZenreTix.Security;
using ZenreTix.CRM.Administration;
using ZenreTix.CRM.Rights;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPluginAttribute(ProviderName)]
    [MDOAdditionalInfoSeparator("&")]
    [MDOAdditionalInfo("type", "Credential type to get list of user groups from", "ActiveDirectory")]
    public class CredentialGroupProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "CredentialGroup";

        protected override void AddItems()
        {
            var type = ExtraInfo.GetNamedValue("type");

            IUserCredentialPlugin credentialsPlugin = CredentialsManager.GetCurrent().GetPlugin(type);
            if (credentialsPlugin != null)
            {
                try
                {
                    int tmpID = 1;

                    var list = credentialsPlugin.FindGroups(SearchValue).OrderBy(r => r.DisplayName).ToArray();

                    for (int j = 0; j < list.Length; j++)
                    {
                        // Ids are counters starting at 1, and the array index j is passed as a
                        // short position. The group's Name appears in two argument slots, with
                        // DisplayName as the item text.
                        RawRootItems.Add(new SoListItem(tmpID++, list[j].DisplayName, list[j].Name, (short)j, false, "", 0, "", "", list[j].Name, ""));
                    }

                }
                catch
                {
                    // Nothing...
                }
            }
        }
    }
}
