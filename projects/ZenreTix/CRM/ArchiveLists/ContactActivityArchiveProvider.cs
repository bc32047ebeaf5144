namespace ZenreTix.CRM.ArchiveLists
{
    // This provider must support all types of activities because it will be used to view
    // a subset of the full diary, which all must be visible.
    // There is no performance improvement in only getting the appointments.
    [ArchiveProvider(ProviderName)]
    public class ContactActivityArchiveProvider : ActivityArchiveProviderBase
    {
        public const string ProviderName = "ContactActivity";

        /// <summary>
        /// Requests filtered on contactId = 0 return nothing.
        /// </summary>
        public ContactActivityArchiveProvider()
            : base(ActivityArchiveKind.ContactArchive, "contactId")
        {
        }
    }
}
