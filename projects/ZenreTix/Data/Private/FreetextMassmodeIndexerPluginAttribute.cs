using System;
using ZenreTix.Factory;

namespace ZenreTix.Data.Private
{
    /// <summary>
    /// Marks a freetext indexer that rebuilds the whole index (<see cref="IFreetextMassmodeIndexerPlugin"/>).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    internal sealed class FreetextMassmodeIndexerPluginAttribute : PluginAttribute
    {
        public FreetextMassmodeIndexerPluginAttribute(string name)
            : base(name, typeof(IFreetextMassmodeIndexerPlugin))
        {
        }
    }
}
