using System;
using ZenreTix.Factory;

namespace ZenreTix.Diagnostics.Logging
{
    /// <summary>
    /// Marks an <see cref="ILoggerProviderPlugin"/>, whose logger provider RegisterWithNetServer adds to
    /// the logger factory.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ILoggerProviderPluginAttribute : PluginAttribute
    {
        public ILoggerProviderPluginAttribute(string name)
            : base(name, typeof(ILoggerProviderPlugin))
        {
        }
    }
}
