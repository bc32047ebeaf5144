using System;

namespace ZenreTix.Factory
{
    /// <summary>
    /// Names an <see cref="IInstanceContainer"/> plugin. Containers are registered with the service
    /// collection, so they are not discovered by scanning.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public sealed class InstanceContainerAttribute : PluginAttribute
    {
        public InstanceContainerAttribute(string name)
            : base(name, typeof(IInstanceContainer))
        {
            IsAutoDiscoverable = false;
        }
    }
}
