using ZenreTix.Factory;

namespace ZenreTix.ErpSync.ConnectorWS
{
    /// <summary>
    /// Only register ConfigDataStore plugins with these attributes
    /// </summary>
    public sealed class ConfigDataStoreAttribute : PrioritizedPluginAttribute
    {
        /// <summary>
        /// Attribute to register this ConfigDataStore
        /// </summary>
        /// <param name="name">Name to find this ConfigDataStore</param>
        /// <param name="priority">Priority of available ConfigDataStore</param>
        public ConfigDataStoreAttribute(string name, int priority)
            : base(name, typeof(IConfigDataStore), priority)
        {
        }
    }
}
