using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    public class ArchiveProviderAttribute : PrioritizedPluginAttribute
    {
        public ArchiveProviderAttribute(string name, int priority)
            : base(name, typeof(IArchiveProvider), priority)
        {
        }
    }

    public class ArchiveControlEventHandlerAttribute : PrioritizedPluginAttribute
    {
        /// <summary>
        /// Without an explicit priority, handlers get 1073741823, which is int.MaxValue / 2.
        /// </summary>
        public ArchiveControlEventHandlerAttribute(string name) : base(name, typeof(IArchiveControlEventHandler), 1073741823) { }

        public ArchiveControlEventHandlerAttribute(string name, int priority) : base(name, typeof(IArchiveControlEventHandler), priority) { }
    }
}
