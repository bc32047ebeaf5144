namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Names of archive columns that list providers refer to.
    /// </summary>
    public static class ArchiveFields
    {
        public const string HeadingId = "headingId";
        public const string GroupIdx = "groupIdx";
        public const string ProjectId = "projectId";
    }
}
