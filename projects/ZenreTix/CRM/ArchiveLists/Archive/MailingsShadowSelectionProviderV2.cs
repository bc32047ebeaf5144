/*
 * Registers the top-level mailings shadow selection provider. It binds the mailings shadow static,
 * dynamic and combined provider names with the shadow flag on. The private constructor prevents
 * creation with new from outside.
 */
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;

using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("MailingsShadowSelectionV2")]
    public class MailingsShadowSelectionProviderV2 : MailingsSelectionProviderBaseV2
    {
        public const string ProviderName = "MailingsShadowSelectionV2";

        private MailingsShadowSelectionProviderV2()
            : base("MailingsShadowStaticSelectionV2", "MailingsShadowDynamicSelectionV2", "MailingsShadowSelectionCombinedV2", true)
        {
        }
    }
}
