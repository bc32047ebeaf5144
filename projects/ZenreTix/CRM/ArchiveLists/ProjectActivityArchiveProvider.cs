namespace ZenreTix.CRM.ArchiveLists
{
    // This provider must support all types of activities because it will be used to view
    // a subset of the full diary, which all must be visible.
    // There is no performance improvement in only getting the appointments.
    [ArchiveProvider(ProviderName)]
    public class ProjectActivityArchiveProvider : ActivityArchiveProviderBase
    {
        public const string ProviderName = "ProjectActivity";

        /// <summary>
        /// Requests filtered on projectId = 0 return nothing; this kind also adds mailings.
        /// </summary>
        public ProjectActivityArchiveProvider()
            : base(ActivityArchiveKind.ProjectArchive, "projectId")
        {
        }
    }
}
