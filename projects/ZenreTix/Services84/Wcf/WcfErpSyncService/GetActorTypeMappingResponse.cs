namespace ZenreTix.Services84.Wcf.WcfErpSyncService {
    /// <summary>
    /// The response for GetActorTypeMapping, including
    /// time zone for all DateTime fields in the response
    /// (Response).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetActorTypeMappingResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetActorTypeMappingResponse : SoWcfResponse {
        
        /// <summary>
        /// The ErpSyncActorTypeMapping object.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ErpSyncActorTypeMapping Response;
        
        /// <summary>
        /// Serializer entry point; Response starts null.
        /// </summary>
        public GetActorTypeMappingResponse() {
        }
        
        /// <summary>
        /// Time zone goes to the base so any date and time fields within the mapping are read in
        /// the caller's zone.
        /// </summary>
        public GetActorTypeMappingResponse(SoTimeZoneHeader timeZone, ErpSyncActorTypeMapping response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
