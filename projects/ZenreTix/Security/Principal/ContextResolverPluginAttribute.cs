using System;
using ZenreTix.Factory;

namespace ZenreTix.Security.Principal
{
    /// <summary>
    /// Marks an <see cref="IContextResolverPlugin"/>; resolvers are asked in order of priority,
    /// lowest first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContextResolverPluginAttribute : PrioritizedPluginAttribute
    {
        public ContextResolverPluginAttribute(string name, int priority)
            : base(name, typeof(IContextResolverPlugin), priority)
        {
        }
    }
}
