namespace ZenreTix.Services84.Wcf.WcfErpSyncService {
    /// <summary>
    /// The response for DeleteErpSyncConnectorEntity, including
    /// time zone for all DateTime fields in the response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "DeleteErpSyncConnectorEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class DeleteErpSyncConnectorEntityResponse : SoWcfResponse {
        
        public DeleteErpSyncConnectorEntityResponse() {
        }
        
        /// <summary>
        /// Declares no body member, so this reply holds nothing of its own beyond the time zone
        /// passed to the base.
        /// </summary>
        public DeleteErpSyncConnectorEntityResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
