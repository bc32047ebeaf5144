/*
 * Named plugin contract for writing or erasing raw XML configuration, addressed by application,
 * instance, element name and element type.
 */
using ZenreTix.Factory;


namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    public interface IConfigurationSaver : IPlugin
    {
        void SetRawElementConfiguration(string application, string instance, string elementName, string elementType, string configXML);

        void EraseElements(string application, string instance, string elementName, string elementType);


        string Name { get; }
    }
}
