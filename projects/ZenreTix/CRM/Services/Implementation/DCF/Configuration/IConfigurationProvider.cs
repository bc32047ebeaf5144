/*
 * Plugin contract for a named configuration source that lists an application instance's elements
 * as key/value pairs and returns one element's raw configuration.
 */
using System.Collections.Generic;

using ZenreTix.Factory;


namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    public interface IConfigurationProvider : IPlugin
    {
        string GetRawElementConfiguration(string application, string instance, string elementName, string elementType);

        List<KeyValuePair<string, string>> ListConfigurationElements(string application, string instance);

        string Name { get; }

        bool SetProviderLoadName { get; set; } 
    }
}
