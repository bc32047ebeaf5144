using System;
using ZenreTix.Factory;

namespace ZenreTix.Diagnostics
{
    /// <summary>
    /// Marks an <see cref="ISoEnvironmentInfoPlugin"/>, which adds entries to the environment info
    /// that the logger writes.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SoEnvironmentInfoPluginAttribute : PluginAttribute
    {
        public SoEnvironmentInfoPluginAttribute(string name)
            : base(name, typeof(ISoEnvironmentInfoPlugin))
        {
        }
    }
}
