namespace ZenreTix.Services84.Wcf.WcfFavouriteService {
    /// <summary>
    /// The response for GetFavourites, including
    /// time zone for all DateTime fields in the response
    /// (Response).
    /// </summary>
    [System.ServiceModel.MessageContractAttribute(WrapperName = "GetFavouritesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetFavouritesResponse : SoWcfResponse {
        
        /// <summary>
        /// All favourites in the given user scope.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public Favourite[] Response;
        
        /// <summary>
        /// Serializer entry point; Response is null until the body is read.
        /// </summary>
        public GetFavouritesResponse() {
        }
        
        public GetFavouritesResponse(SoTimeZoneHeader timeZone, Favourite[] response) : 
                base(timeZone) {
            // The array is stored as given, not copied; later changes by the caller show in the
            // reply.
            this.Response = response;
        }
    }
}
