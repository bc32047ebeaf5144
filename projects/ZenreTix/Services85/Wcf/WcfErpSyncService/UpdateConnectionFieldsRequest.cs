using System.ServiceModel;

namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
    /// <summary>
    /// Checks PrimaryKey and DisplayField configuration. Creates the fields either in the archive if the GDSynchronization in the CustomerService.config configuration is set to "UpdateOnWsCall"
    /// </summary>
    [MessageContract(WrapperName = "UpdateConnectionFields", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
    public class UpdateConnectionFieldsRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Id of the ERP connection to use.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
        public int ErpConnectionId;

        public UpdateConnectionFieldsRequest() : base() { }
        public UpdateConnectionFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// Only the connection id travels. Whether fields are created in the archive depends on the
        /// GDSynchronization setting named above, not on anything in this message. The id is stored
        /// without checks.
        /// </summary>
        public UpdateConnectionFieldsRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int erpConnectionId ) : base(soCredentials, timeZone) {
            this.ErpConnectionId = erpConnectionId;
        }
    }
}
