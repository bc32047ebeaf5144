/*
 * Entity name for a resource, equal in value to the participants provider's resource entity.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class ParticipantsResourceProviderConstants
    {
        public const string EntityName = "resource";
    }
}
