namespace ZenreTix.Services84.Wcf.WcfFavouriteService {
    /// <summary>
    /// The response for RemoveFavourite, including
    /// time zone for all DateTime fields in the response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RemoveFavouriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class RemoveFavouriteResponse : SoWcfResponse {
        
        public RemoveFavouriteResponse() {
        }
        
        /// <summary>
        /// No body member is declared; the time zone passed here is the only value this class sets.
        /// </summary>
        public RemoveFavouriteResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
