namespace ZenreTix.Services84.Wcf.WcfErpSyncService {
    /// <summary>
    /// The response for CreateActorLink, including
    /// time zone for all DateTime fields in the response
    /// (Response).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "CreateActorLinkResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateActorLinkResponse : SoWcfResponse {
        
        /// <summary>
        /// True upon success, false otherwise.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;
        
        /// <summary>
        /// Serializer entry point; Response defaults to false, which reads as failure.
        /// </summary>
        public CreateActorLinkResponse() {
        }
        
        /// <summary>
        /// False means the link was not made, so callers must check Response, not just that the
        /// call returned.
        /// </summary>
        public CreateActorLinkResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
