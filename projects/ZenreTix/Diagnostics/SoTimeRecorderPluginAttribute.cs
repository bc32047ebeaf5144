using System;
using ZenreTix.Factory;

namespace ZenreTix.Diagnostics
{
    /// <summary>
    /// Marks an <see cref="ISoTimeRecorderPlugin"/>, which is told of every timed operation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SoTimeRecorderPluginAttribute : PluginAttribute
    {
        public SoTimeRecorderPluginAttribute(string name)
            : base(name, typeof(ISoTimeRecorderPlugin))
        {
        }
    }
}
