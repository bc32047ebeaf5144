namespace ZenreTix.CRM.ArchiveLists
{
    // This provider must support all types of activities because it will be used to view
    // a subset of the full diary, which all must be visible.
    // There is no performance improvement in only getting the appointments.
    [ArchiveProvider(ProviderName)]
    public class DiaryActivityArchiveProvider : ActivityArchiveProviderBase
    {
        public const string ProviderName = "DiaryActivity";

        /// <summary>
        /// Requests filtered on associateId = 0 return nothing.
        /// </summary>
        public DiaryActivityArchiveProvider()
            : base(ActivityArchiveKind.DiaryActivity, "associateId")
        {
        }
    }
}
