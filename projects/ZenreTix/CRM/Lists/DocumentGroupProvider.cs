using ZenreTix.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("DocumentGroup")]
    public class DocumentGroupProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "DocumentGroup";

        protected override void AddItems()
        {
            // The ids 2, 3, 4, 7 and 8 are stored group values and are not consecutive. These
            // labels are bracketed resource names, like the other providers.
            RawRootItems.Add(new SoListItem(2, "[SR_REPORTER_DOCUMENT]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(3, "[SR_REPORTER_E_MAIL]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(4, "[SR_REPORTER_FAX]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(7, "[SR_REPORTER_MAIL_MERGE_DRAFT]", string.Empty, string.Empty));
            RawRootItems.Add(new SoListItem(8, "[SR_REPORTER_MAIL_MERGE_DOCUMENT]", string.Empty, string.Empty));
        }
    }
}
