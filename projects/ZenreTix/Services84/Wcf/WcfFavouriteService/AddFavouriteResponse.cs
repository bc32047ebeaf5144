namespace ZenreTix.Services84.Wcf.WcfFavouriteService {
    /// <summary>
    /// The response for AddFavourite, including
    /// time zone for all DateTime fields in the response.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "AddFavouriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class AddFavouriteResponse : SoWcfResponse {
        
        public AddFavouriteResponse() {
        }
        
        /// <summary>
        /// No body member is declared here, so this reply adds nothing to the time zone set on the
        /// base.
        /// </summary>
        public AddFavouriteResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
