namespace ZenreTix.Services84.Wcf.WcfFavouriteService {
    /// <summary>
    /// The response for RemoveFavouritesById, including
    /// time zone for all DateTime fields in the response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveFavouritesByIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RemoveFavouritesByIdResponse : SoWcfResponse {
        
        public RemoveFavouritesByIdResponse() {
        }
        
        /// <summary>
        /// Declares no body member; a reply carries only the time zone this class passes to the
        /// base.
        /// </summary>
        public RemoveFavouritesByIdResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
