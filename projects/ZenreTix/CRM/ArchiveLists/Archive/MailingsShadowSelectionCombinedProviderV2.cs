/*
 * Registers the combined provider for mailings shadow selections, passing true and the mailings
 * shadow static provider name to the combined base.
 */
namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("MailingsShadowSelectionCombinedV2")]
    public class MailingsShadowSelectionCombinedProviderV2 : CombinedSelectionProviderBase
    {
        public const string ProviderName = "MailingsShadowSelectionCombinedV2";

        public MailingsShadowSelectionCombinedProviderV2()
            : base(true, "MailingsShadowStaticSelectionV2")
        {
        }
    }
}
