/*
 * Registers the combined selection provider for mailings, passing false and the mailings static
 * provider name to the shared combined base.
 */
using ZenreTix.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("MailingsSelectionCombinedV2")]
    public class MailingsSelectionCombinedProviderV2 : CombinedSelectionProviderBase
    {
        public const string ProviderName = "MailingsSelectionCombinedV2";

        public MailingsSelectionCombinedProviderV2()
            : base(false, "MailingsStaticSelectionV2")
        {
        }
    }
}
