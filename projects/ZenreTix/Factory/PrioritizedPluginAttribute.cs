namespace ZenreTix.Factory
{
	using System;

    /// <summary>
    /// Defines a plugin, like the base PluginAttribute, but the plugin is prioritized.
    /// </summary>
    public class PrioritizedPluginAttribute : PluginAttribute
    {
        /// <summary>
        /// Constructs the plugin attribute.
        /// </summary>
        /// <param name="name">The name of the plugin.</param>
        /// <param name="priority">The priority of the plugin.</param>
        /// <param name="pluginInterface">The interface of the plugin.</param>
        protected PrioritizedPluginAttribute(string name, Type pluginInterface, int priority) : base(name, pluginInterface) 
        {
            // The base class takes no priority, so this subclass stores it.
            _priority = priority;            
        }

        int	            _priority;              // priority of this plugin
	
        /// <summary>
        /// The priority of the plugin.
        /// </summary>
        public int	Priority    
        { 
            get { return _priority; } 
        }
    }
}
