namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// How the result of an archive provider may be cached, as its <see cref="ArchiveProviderAttribute"/> names it.
    /// </summary>
    public enum ArchiveCachingStyle
    {
        /// <summary>The default caching.</summary>
        Default = 0,
    }
}
