using System;
using ZenreTix.Factory;

namespace ZenreTix.Data.Private
{
    /// <summary>
    /// Marks a freetext indexer that stores the words of single rows as they change (<see cref="IFreetextIndexerPlugin"/>).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class FreetextIndexerPluginAttribute : PluginAttribute
    {
        public FreetextIndexerPluginAttribute(string name)
            : base(name, typeof(IFreetextIndexerPlugin))
        {
        }
    }
}
