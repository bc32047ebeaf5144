/*
 * String keys for the participants provider: its name, restriction ids for appointment, associate,
 * group, external person and resource, information keys for e-mails, owner, times, date and
 * conflicts, and entity names for participant kinds.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class ParticipantsProviderConstants
    {
        public const string ProviderName = "Participants";

        public const string AppointmentRestrictionId = "appointmentRestrictionId";

        public const string AssociateRestrictionId = "associateRestrictionId";

        public const string GroupRestrictionId = "groupRestrictionId";

        public const string ExternalPersonRestrictionId = "externalPersonRestrictionId";

        public const string ResourceRestrictionId = "resourceRestrictionId";

        public const string PersonEmailsInformation = "personEmailsInformation";

        public const string AssociateEmailsInformation = "associateEmailsInformation";

        public const string OwnerAssociateIdInformation = "ownerAssociateIdInformation";

        public const string StartTimeInformation = "startTimeInformation";

        public const string EndTimeInformation = "endTimeInformation";

        /// <summary>
        /// The UTC keys are distinct from the local start and end time keys above, so both forms
        /// can be passed side by side.
        /// </summary>
        public const string StartTimeUtcInformation = "startTimeUtcInformation";

        public const string EndTimeUtcInformation = "endTimeUtcInformation";

        public const string DateInformation = "dateInformation";

        public const string InhibitConflictsInformation = "inhibitConflictsInformation";

        public const string AssociateEntity = "associate";

        /// <summary>
        /// Same value as ParticipantsResourceProviderConstants.EntityName, but the two constants
        /// are separate, so changing one leaves the other as it is.
        /// </summary>
        public const string ResourceEntity = "resource";

        public const string ExternalPersonEntity = "externalPerson";

        public const string EmailParticipantEntity = "emailParticipant";
    }
}
