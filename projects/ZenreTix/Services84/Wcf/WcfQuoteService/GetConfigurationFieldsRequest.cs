/*
 * Defines the wrapped SOAP request for GetConfigurationFields, carrying a connection id and a
 * connector name in the body; the constructors with arguments pass credentials and time zone to
 * the base, and the widest one also fills both body members.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "GetConfigurationFields", 
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped = true)]
    public class GetConfigurationFieldsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 and 1 fix the element order in the wrapper: ConnectionId comes first, then
        /// ConnectorName.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public int ConnectionId;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public string ConnectorName;

        /// <summary>
        /// ConnectionId stays 0 and ConnectorName null until assigned.
        /// </summary>
        public GetConfigurationFieldsRequest()
        {
        }

        public GetConfigurationFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public GetConfigurationFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int connectionId, string connectorName)
            : base(soCredentials, timeZone)
        {
            ConnectionId = connectionId;
            ConnectorName = connectorName;
        }
    }
}
