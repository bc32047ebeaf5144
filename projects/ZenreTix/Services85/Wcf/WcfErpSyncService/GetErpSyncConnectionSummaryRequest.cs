using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Returns a copy of the <see cref="ErpSyncConnection"/> by Id without any css elements.
    /// </summary>
    [MessageContract(WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true, WrapperName = "GetErpSyncConnectionSummary")]
    public class GetErpSyncConnectionSummaryRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the erpSyncConnection
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpSyncConnectionId;

        public GetErpSyncConnectionSummaryRequest() : base() { }
        public GetErpSyncConnectionSummaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Takes a connection id, unlike GetErpSyncConnectorEntityRequest, which takes a connector
        /// id. The id is stored without checks, and the other constructors leave it 0.
        /// </summary>
        public GetErpSyncConnectionSummaryRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpSyncConnectionId) : base(soCredentials, timeZone)
        {
            this.ErpSyncConnectionId = erpSyncConnectionId;
        }
    }
}
