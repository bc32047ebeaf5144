namespace ZenreTix.Services84.Wcf.WcfFavouriteService {
    /// <summary>
    /// The response for ToggleFavourite, including
    /// time zone for all DateTime fields in the response
    /// (Response).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ToggleFavouriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class ToggleFavouriteResponse : SoWcfResponse {
        
        /// <summary>
        /// True if the indicated record is marked as a favourite.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;
        
        /// <summary>
        /// Serializer entry point; Response defaults to false here, indistinguishable from "not a
        /// favourite".
        /// </summary>
        public ToggleFavouriteResponse() {
        }
        
        /// <summary>
        /// Response is the favourite state the service reports, not a success flag.
        /// </summary>
        public ToggleFavouriteResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
