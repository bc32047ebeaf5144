using System;
using System.Linq;

namespace ZenreTix.Factory
{
    /// <summary>
    /// Finds the instance containers (the <see cref="IInstanceContainer"/> plugins) by name.
    /// </summary>
    public sealed class InstanceContainerManager
    {
        private static readonly InstanceContainerManager _current = new InstanceContainerManager();

        public static InstanceContainerManager GetCurrent()
        {
            return _current;
        }

        /// <summary>
        /// Names of the registered instance containers.
        /// </summary>
        public string[] GetContainerNames()
        {
            return PluginFactory.GetPluginInfo(typeof(IInstanceContainer)).Select(i => i.Name).ToArray();
        }

        public IInstanceContainer GetContainer(string name)
        {
            return GetContainer(ClassFactory.ServiceProvider, name);
        }

        /// <summary>
        /// The container registered under <paramref name="name"/>, or null when there is none.
        /// </summary>
        public IInstanceContainer GetContainer(IServiceProvider serviceProvider, string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;

            var info = PluginFactory.GetPluginInfo(typeof(IInstanceContainer), name);
            if (info == null)
                return null;

            return (serviceProvider?.GetService(info.PluginImplementationType) as IInstanceContainer)
                   ?? info.Create() as IInstanceContainer;
        }
    }
}
