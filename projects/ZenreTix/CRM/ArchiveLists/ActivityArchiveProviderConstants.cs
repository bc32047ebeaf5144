/*
 * String constants for the activity archive provider: entity kinds, a shared icon hint, and the
 * provider name; the derived class also exposes the inherited entity names.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class ActivityArchiveProviderBaseConstants
    {
        public const string EntityAppointment = "appointment";
        public const string EntityToDo = "todo";
        public const string EntityDocument = "document";
        public const string EntityOther = "other";
        public const string IconCommon = "Activity";
    }

    public class ActivityArchiveProviderConstants : ActivityArchiveProviderBaseConstants
    {
        public const string ProviderName = "Activity";
    }
}
