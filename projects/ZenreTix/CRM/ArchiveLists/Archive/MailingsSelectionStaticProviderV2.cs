/*
 * Registers the mailings static selection provider. It pairs a row type keyed "mailings" with a
 * MailingsSelectionMemberExtender in the generic static selection base.
 */
using ZenreTix.ArchiveLists;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider("MailingsStaticSelectionV2")]
    public class MailingsSelectionStaticProviderV2 : StaticSelectionProviderBase<ArchiveRow, MailingsSelectionMemberExtender>
    {
        public const string ProviderName = "MailingsStaticSelectionV2";

        public MailingsSelectionStaticProviderV2()
            : base(new ArchiveRowTypeInfo("mailings", "[SR_SINGULAR_MAILING]", false), new MailingsSelectionMemberExtender())
        {
        }
    }
}
