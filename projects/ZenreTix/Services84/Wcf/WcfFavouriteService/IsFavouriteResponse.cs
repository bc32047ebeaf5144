namespace ZenreTix.Services84.Wcf.WcfFavouriteService {
    /// <summary>
    /// The response for IsFavourite, including
    /// time zone for all DateTime fields in the response
    /// (Response).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "IsFavouriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class IsFavouriteResponse : SoWcfResponse {
        
        /// <summary>
        /// True if the indicated record is marked as a favourite.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public bool Response;
        
        /// <summary>
        /// Used by the serializer; Response defaults to false, which reads the same as "not a
        /// favourite".
        /// </summary>
        public IsFavouriteResponse() {
        }
        
        /// <summary>
        /// Time zone still goes to the base, though the reply carries only a bool.
        /// </summary>
        public IsFavouriteResponse(SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
