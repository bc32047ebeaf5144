namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// What kind of provider an <see cref="ArchiveProviderAttribute"/> describes.
    /// </summary>
    public enum ArchiveProviderDescriptionType
    {
        /// <summary>A plain archive provider.</summary>
        Default = 0,
        /// <summary>A provider of the configurable selection lists (the V2 selection providers).</summary>
        ConfigurationListProvider = 1,
    }
}
