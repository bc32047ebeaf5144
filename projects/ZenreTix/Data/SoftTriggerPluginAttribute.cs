using System;
using ZenreTix.Factory;

namespace ZenreTix.Data
{
    /// <summary>
    /// Marks a soft trigger: a plugin told of changes to rows (<see cref="ISoftTriggerPlugin"/>).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SoftTriggerPluginAttribute : PluginAttribute
    {
        public SoftTriggerPluginAttribute(string name)
            : base(name, typeof(ISoftTriggerPlugin))
        {
        }
    }
}
