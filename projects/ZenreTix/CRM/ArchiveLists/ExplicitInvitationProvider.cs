/*
 * Registers the explicit-id invitation sub-provider as "ExplicitInvitation", with the "invitation"
 * entity and ExplicitInvitationExtender building its query.
 */
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName, 1073741823)]
    public class ExplicitInvitationProvider : InvitationSubProviderBase<ExplicitInvitationExtender>
    {
        public const string ProviderName = "ExplicitInvitation";
        public const string EntityName = "invitation";

        public ExplicitInvitationProvider() : base(new ArchiveRowTypeInfo(EntityName, "[SR_ENTITY_INVITATION]", false))
        {
        }
    }
}
