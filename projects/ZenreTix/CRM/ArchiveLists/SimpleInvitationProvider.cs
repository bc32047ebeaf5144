/*
 * Registers the "SimpleInvitation" sub-provider with entity "invitation", the same entity name
 * ExplicitInvitationProvider uses, and SimpleInvitationExtender building its query.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName, 1073741823)]
    public class SimpleInvitationProvider : InvitationSubProviderBase<SimpleInvitationExtender>
    {
        public const string ProviderName = "SimpleInvitation";
        public const string EntityName = "invitation";

        public SimpleInvitationProvider() : base(new ArchiveRowTypeInfo(EntityName, "[SR_ENTITY_INVITATION]", false))
        {
        }
    }
}
