using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Marks an archive provider that ArchiveProviderFactory.AddSubQueriesToMultiProvider adds as a
    /// sub-provider to the multi-query provider registered under the name in ProviderClassToExtend.
    /// </summary>
    public class ArchiveSubProviderAttribute : PrioritizedPluginAttribute
    {
        public ArchiveSubProviderAttribute(string name, string providerClassToExtend)
            : base(name, typeof(IArchiveProvider), int.MaxValue / 2)
        {
            ProviderClassToExtend = providerClassToExtend;
        }

        /// <summary>
        /// The multi-query provider name (as its ArchiveProviderAttribute gives it) this provider is added to.
        /// </summary>
        public string ProviderClassToExtend { get; }
    }
}
