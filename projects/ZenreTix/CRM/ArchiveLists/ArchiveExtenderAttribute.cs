using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Marks an archive extender that ArchiveProviderFactory.AddExtendersToProvider adds to the
    /// provider registered under the name in ProviderClassToExtend.
    /// </summary>
    public class ArchiveExtenderAttribute : PrioritizedPluginAttribute
    {
        public ArchiveExtenderAttribute(string name, string providerClassToExtend)
            : base(name, typeof(IArchiveExtender), int.MaxValue / 2)
        {
            ProviderClassToExtend = providerClassToExtend;
        }

        /// <summary>
        /// The archive provider name (as its ArchiveProviderAttribute gives it) this extender is added to.
        /// </summary>
        public string ProviderClassToExtend { get; }
    }
}
