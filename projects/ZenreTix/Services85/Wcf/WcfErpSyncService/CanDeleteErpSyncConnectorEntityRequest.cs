using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Checks if the connector is already used in any ERP Connection
    /// </summary>
    [MessageContract(WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true, WrapperName = "CanDeleteErpSyncConnectorEntity")]
    public class CanDeleteErpSyncConnectorEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the ERP Connector in the database CustomerService database.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpSyncConnectorId;
        
        public CanDeleteErpSyncConnectorEntityRequest() : base() { }
        public CanDeleteErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Takes the same kind of connector id as GetErpSyncConnectorEntityRequest, but the member
        /// is named ErpSyncConnectorId. The element name follows the field, so the two messages
        /// differ on the wire. The id is stored without checks.
        /// </summary>
        public CanDeleteErpSyncConnectorEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpSyncConnectorId) : base(soCredentials, timeZone)
        {
            this.ErpSyncConnectorId = erpSyncConnectorId;
        }
    }
}
