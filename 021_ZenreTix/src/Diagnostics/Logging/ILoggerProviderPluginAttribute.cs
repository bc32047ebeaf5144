namespace ZenreTix.Diagnostics.Logging
{
    using System;
    using ZenreTix.Factory;

    /// <summary>
    /// Marks a logger provider plugin (<see cref="ILoggerProviderPlugin"/>) that RegisterWithNetServer
    /// adds to the logger factory. Callers write it as [ILoggerProviderPlugin(name)].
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
