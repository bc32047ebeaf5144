/*
 * Plugin contract for parsing an XML configuration document, after being given a provider and
 * application and instance names.
 */
using System.Xml;

using ZenreTix.Factory;

namespace ZenreTix.CRM.Services.Implementation.DCF.Configuration
{
    internal interface IConfigurationParser : IPlugin
    {
        void SetProviderInformation(IConfigurationProvider provider, string application, string instance);
        void ParseConfiguration(XmlDocument configuration);
    }
}
