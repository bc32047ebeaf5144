/*
 * Plugin that an IArchiveProviderExtensible takes through AddExtensionProvider; it carries a name
 * prefix and a display-name prefix, which SetPrefixes or SetLocalAbsolutePrefixes set together.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IArchiveExtender : IArchiveProviderDoesExtend,
                                        IArchiveProviderHasColumns,
                                        IArchiveProviderExtensible,
                                        IPlugin
    {
        string NamePrefix { get; }
        string DisplayNamePrefix { get; }
        void SetPrefixes(string namePrefix, string displayNamePrefix);
        void SetLocalAbsolutePrefixes(string namePrefix, string displayNamePrefix);
    }
}
