/*
 * Attributes that mark classes as prioritized plugins: archive providers under IArchiveProvider,
 * and archive control event handlers under IArchiveControlEventHandler, which
 * ArchiveControlEventHandlerFactory resolves by name. Each constructor adds at most one option to
 * the name and priority.
 */
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    public class ArchiveProviderAttribute : PrioritizedPluginAttribute
    {
        /// <summary>
        /// A provider with the priority most providers give: int.MaxValue / 2.
        /// </summary>
        public ArchiveProviderAttribute(string name)
            : this(name, int.MaxValue / 2)
        {
        }

        /// <summary>
        /// Every other provider constructor chains here, so all provider attributes register
        /// against IArchiveProvider.
        /// </summary>
        public ArchiveProviderAttribute(string name, int priority)
            : base(name, typeof(IArchiveProvider), priority)
        {
        }

        public ArchiveProviderAttribute(string name, int priority, bool isPublic) : this(name, priority)
        {
            IsPublic = isPublic;
        }

        /// <summary>
        /// Single-option constructors without a priority chain to the name-only constructor and get
        /// the default priority; only the caching-style form also takes one.
        /// </summary>
        public ArchiveProviderAttribute(string name, ArchiveProviderDescriptionType descriptionType) : this(name)
        {
            DescriptionType = descriptionType;
        }

        public ArchiveProviderAttribute(string name, ArchiveCachingStyle cachingStyle) : this(name)
        {
            CachingStyle = cachingStyle;
        }

        public ArchiveProviderAttribute(string name, ArchiveCachingStyle cachingStyle, int priority) : this(name, priority)
        {
            CachingStyle = cachingStyle;
        }

        public ArchiveProviderAttribute(string name, SecurityToken securityTokens) : this(name)
        {
            SecurityTokens = securityTokens;
        }

        public ArchiveProviderAttribute(string name, ArchiveDataSource dataSource) : this(name)
        {
            DataSource = dataSource;
        }

        /// <summary>
        /// The flag that the third argument of the attribute names (true unless given).
        /// </summary>
        public bool IsPublic { get; } = true;

        /// <summary>
        /// These are get-only, so attribute usages set them only through the constructors, and each
        /// keeps its type's default otherwise.
        /// </summary>
        public ArchiveProviderDescriptionType DescriptionType { get; }

        public ArchiveCachingStyle CachingStyle { get; }

        public SecurityToken SecurityTokens { get; }

        public ArchiveDataSource DataSource { get; }
    }

    public class ArchiveControlEventHandlerAttribute : PrioritizedPluginAttribute
    {
        /// <summary>
        /// Without an explicit priority, handlers get 1073741823, which is int.MaxValue / 2.
        /// </summary>
        public ArchiveControlEventHandlerAttribute(string name) : base(name, typeof(IArchiveControlEventHandler), 1073741823) { }

        /// <summary>
        /// Registers against IArchiveControlEventHandler, the interface whose plugins
        /// ArchiveControlEventHandlerFactory maps by name.
        /// </summary>
        public ArchiveControlEventHandlerAttribute(string name, int priority) : base(name, typeof(IArchiveControlEventHandler), priority) { }
    }
}
