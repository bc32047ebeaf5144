/*
 * Registers the declined-invitation sub-provider as "RejectedInvitation", with the selectable
 * entity "rejected" and RejectedInvitationExtender building its query.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName, 1073741823)]
    public class RejectedInvitationProvider : InvitationSubProviderBase<RejectedInvitationExtender>
    {
        public const string ProviderName = "RejectedInvitation";
        public const string EntityName = "rejected";

        public RejectedInvitationProvider()
            : base(new ArchiveRowTypeInfo(EntityName, "[SR_INVITE_SHOW_DECLINED]", "[SR_INVITE_SHOW_DECLINED_TOOLTIP]", true, false))
        {
        }
    }
}
