/*
 * Defines the wrapped SOAP request for TestConnection, sending a connector name together with its
 * connection data in the body; the constructors with arguments forward credentials and time zone
 * to the base, and the widest one also fills both members.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services84.Wcf.WcfQuoteService
{
    [MessageContract(WrapperName = "TestConnection", 
        WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", 
        IsWrapped = true)]
    public class TestConnectionRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 and 1 put the connector name ahead of the connection data inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public string ConnectorName;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 1)]
        public StringDictionary ConnectionData;

        /// <summary>
        /// Leaves ConnectorName null and ConnectionData at its default until assigned.
        /// </summary>
        public TestConnectionRequest()
        {
        }

        public TestConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) 
            : base(soCredentials, timeZone)
        {
        }

        public TestConnectionRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string connectorName, StringDictionary connectionData)
            : base(soCredentials, timeZone)
        {
            ConnectorName = connectorName;
            ConnectionData = connectionData;
        }
    }
}
