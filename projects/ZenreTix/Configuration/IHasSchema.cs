using System.IO;

namespace ZenreTix.Configuration
{
    /// <summary>
    /// Defines the behaviour of a class that needs to be able to answer a question about its XML configuration
	/// schema. E.g. this is used by classes that import data plugins, where the configuration 
	/// structure of each plugin is supplied by the plugin itself. 
    /// </summary>
    public interface IHasSchema
    {
        /// <summary>
        /// The implementing class must return an XML Stream comitted to some schema document
        /// </summary>
        Stream ConfigurationSchema { get; }
    }
}
