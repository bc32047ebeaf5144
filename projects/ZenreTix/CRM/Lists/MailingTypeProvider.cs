/*
 * Supplies three fixed mailing types, with ids 1 to 3 for email, SMS and document, matching the
 * extraId constants of the corresponding mailing providers.
 */
using ZenreTix.Contracts.Plugins;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin(ProviderName)]
    public class MailingTypeProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "MailingType";

        protected override void AddItems()
        {
            RawRootItems.Add(new SoListItem(1, "[SR_ARCHIVE_MAILING_EMAIL]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(2, "[SR_ARCHIVE_MAILING_SMS]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(3, "[SR_ARCHIVE_MAILING_DOCUMENT]", string.Empty, string.Empty));
        }
    }
}
