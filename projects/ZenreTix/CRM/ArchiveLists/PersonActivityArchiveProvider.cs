namespace ZenreTix.CRM.ArchiveLists
{
    // This provider must support all types of activities because it will be used to view
    // a subset of the full diary, which all must be visible.
    // There is no performance improvement in only getting the appointments.
    [ArchiveProvider(ProviderName)]
    public class PersonActivityArchiveProvider : ActivityArchiveProviderBase
    {
        public const string ProviderName = "PersonActivity";

        /// <summary>
        /// Requests filtered on personId = 0 return nothing; this kind also adds mailings, chats
        /// and form submissions.
        /// </summary>
        public PersonActivityArchiveProvider()
            : base(ActivityArchiveKind.PersonArchive, "personId")
        {
        }
    }
}
