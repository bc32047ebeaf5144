using System;
using System.Security.Cryptography;

namespace ZenreTix
{
    namespace Factory
    {
        /// <summary>
        /// Abstract, so concrete subclasses fix the name and interface. A class may carry only one
        /// plugin attribute.
        /// </summary>
        [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
        public abstract class PluginAttribute : Attribute
        {
            protected PluginAttribute(String name, Type pluginInterface)
            {
                _name = name;
                _pluginInterface = pluginInterface;
            }

            private String _name;
            private Type _pluginInterface = null;

            public string Name
            {
                get { return _name; }
            }

            /// <summary>
            /// False for plugins that are registered with the service collection instead of being
            /// found by scanning the assemblies.
            /// </summary>
            public bool IsAutoDiscoverable { get; protected set; } = true;

            public bool IsZenreTixSigned
            {
                get { return false; }
            }

            /// <summary>
            /// Interface which the plugin was casted to when discovered.
            /// To be used internally by the IDiscoverableObject proxy to create typed references.
            /// </summary>
            public Type PluginInterface
            {
                get { return _pluginInterface; }
            }
        }
    }
}
