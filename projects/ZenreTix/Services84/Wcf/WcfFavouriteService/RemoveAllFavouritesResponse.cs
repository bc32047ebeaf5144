namespace ZenreTix.Services84.Wcf.WcfFavouriteService {
    /// <summary>
    /// The response for RemoveAllFavourites, including
    /// time zone for all DateTime fields in the response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveAllFavouritesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RemoveAllFavouritesResponse : SoWcfResponse {
        
        public RemoveAllFavouritesResponse() {
        }
        
        /// <summary>
        /// Like the other remove replies, this declares no body member and sets nothing beyond the
        /// time zone given to the base.
        /// </summary>
        public RemoveAllFavouritesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
