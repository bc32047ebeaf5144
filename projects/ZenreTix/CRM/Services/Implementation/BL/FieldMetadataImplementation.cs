/*
 * Passes quote-connection requests for a named connector to the current QuoteConnectionManager and
 * converts the plugin results to service types through PluginTypeConversion.
 * GetConfigurationFields blocks on the asynchronous fetch and returns null when the server returns
 * nothing.
 */
using System.Linq;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class FieldMetadataImplementation
    {
        public static FieldMetadataDictionary GetConfigurationFields(int connectionId, string connectorName)
        {
            var serverDict = ZenreTix.Threading.SafeBlockingTasks.SafeBlock(async () => await QuoteConnectionManager.GetCurrent().GetConfigurationFieldsAsync(connectionId, connectorName));
            if (serverDict != null)
            {
                // Entries are keyed by FieldKey, and two entries with the same key make
                // ToDictionary throw ArgumentException.
                return serverDict.Values.Select(cmd => PluginTypeConversion.GetServicesFieldMetadata(cmd)).ToDictionary(f => f.FieldKey).ToFieldMetadataDictionary();
            }
            else
                return null;
        }


        public static PluginResponse TestConnection(string connectorName, StringDictionary connectionData)
        {
            return PluginTypeConversion.GetServicesPluginResponse(QuoteConnectionManager.GetCurrent().TestConnection(connectorName, connectionData));
        }
    }
}
