/*
 * Holds the XML namespace string used by the connector's service and data contracts.
 */
using System.ServiceModel;


namespace ZenreTix.ErpSync
{
    public static class EisConnectorWSVersion
    {
        public const string Namespace = "http://www.eis-connector.example/EIS/Connector/1.0";
    }
}
