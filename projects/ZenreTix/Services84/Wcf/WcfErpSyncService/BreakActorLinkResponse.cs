namespace ZenreTix.Services84.Wcf.WcfErpSyncService {
    /// <summary>
    /// The response for BreakActorLink, including
    /// time zone for all DateTime fields in the response
    /// (Response).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "BreakActorLinkResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class BreakActorLinkResponse : SoWcfResponse {
        
        /// <summary>
        /// True upon success, false otherwise.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;
        
        /// <summary>
        /// Serializer entry point; Response defaults to false, the same value as a failed break.
        /// </summary>
        public BreakActorLinkResponse() {
        }
        
        /// <summary>
        /// Callers must check Response: a reply that arrives can still report false.
        /// </summary>
        public BreakActorLinkResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
