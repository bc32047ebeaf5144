namespace ZenreTix.Services84.Wcf.WcfFavouriteService {
    /// <summary>
    /// The response for AddFavourites, including
    /// time zone for all DateTime fields in the response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddFavouritesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AddFavouritesResponse : SoWcfResponse {
        
        public AddFavouritesResponse() {
        }
        
        /// <summary>
        /// Only the time zone is set; this reply declares no body member of its own.
        /// </summary>
        public AddFavouritesResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
