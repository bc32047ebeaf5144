using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Gets the full connector entity for the given id
    /// </summary>
    [MessageContract(WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true, WrapperName="GetErpSyncConnectorEntity")]
    public class GetErpSyncConnectorEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the connector (ErpSyncConnector in the version 8 database)
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpSyncConnectorEntityId;

        public GetErpSyncConnectorEntityRequest() : base() { }
        public GetErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The id names a connector, not a connection; compare ErpConnectionId in the other
        /// requests. It is stored without checks, and the other constructors leave it 0.
        /// </summary>
        public GetErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpSyncConnectorEntityId) : base(soCredentials, timeZone)
        {
            this.ErpSyncConnectorEntityId = erpSyncConnectorEntityId;
        }
    }
}
