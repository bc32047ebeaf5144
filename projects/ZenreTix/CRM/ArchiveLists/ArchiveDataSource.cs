namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Which data an archive provider reads, as its <see cref="ArchiveProviderAttribute"/> names it.
    /// </summary>
    public enum ArchiveDataSource
    {
        /// <summary>All data.</summary>
        All = 0,
    }
}
