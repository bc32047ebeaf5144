namespace ZenreTix.Services84.Wcf.WcfErpSyncService {
    /// <summary>
    /// The response for SaveErpSyncConnectorEntity, including
    /// time zone for all DateTime fields in the response
    /// (Response).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SaveErpSyncConnectorEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class SaveErpSyncConnectorEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// The saved ErpSyncConnectorEntity object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ErpSyncConnectorEntity Response;
        
        /// <summary>
        /// Serializer entry point; Response starts null.
        /// </summary>
        public SaveErpSyncConnectorEntityResponse() {
        }
        
        /// <summary>
        /// Unlike the create reply, Response has no IsNullable setting, so a null here is left out
        /// of the message rather than sent as nil.
        /// </summary>
        public SaveErpSyncConnectorEntityResponse(SoTimeZoneHeader timeZone, ErpSyncConnectorEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
