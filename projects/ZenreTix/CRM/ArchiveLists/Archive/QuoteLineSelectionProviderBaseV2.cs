/*
 * Abstract base for quote line selection providers that only forwards the static, dynamic and
 * combined provider names and the shadow flag. Unlike the project and sale bases, it has no helper
 * for reading selection members.
 */
using ZenreTix.Collections;
using ZenreTix.CRM.Security;
using ZenreTix;
using ZenreTix.CRM.Archive;
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.StaticArchiveProviders;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    public abstract class QuoteLineSelectionProviderBaseV2 : SelectionProviderBaseV2
    {
        public QuoteLineSelectionProviderBaseV2(string staticProvidername, string dynamicProviderName, string combinedProviderName, bool isShadow)
            : base(staticProvidername, dynamicProviderName, combinedProviderName, isShadow)
        {
        }

    }
}
