using System;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Marks an archive extender that ArchiveProviderFactory.AddExtendersToExtenders adds to every
    /// extender of the type in ExtenderClassToExtend, or of a type derived from it.
    /// </summary>
    public class ArchiveExtenderExtenderAttribute : PrioritizedPluginAttribute
    {
        public ArchiveExtenderExtenderAttribute(string name, Type extenderClassToExtend)
            : base(name, typeof(IArchiveExtender), int.MaxValue / 2)
        {
            ExtenderClassToExtend = extenderClassToExtend;
        }

        /// <summary>
        /// The extender type this extender is added to.
        /// </summary>
        public Type ExtenderClassToExtend { get; }
    }
}
