#pragma warning disable 1591

namespace ZenreTix.Services87.Wcf.WcfFavouriteService {
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddFavouritesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class AddFavouritesResponse : SoWcfResponse {
        /// <summary>
        /// The add reply has no payload, so the only data its constructors handle is the optional
        /// time-zone header.
        /// </summary>
        public AddFavouritesResponse() {
        }
        
        public AddFavouritesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetFavouritesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class GetFavouritesResponse : SoWcfResponse {
        
        /// <summary>
        /// Favourites are returned as an array in a single body member; the constructor assigns the
        /// caller's array reference directly.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public Favourite[] Response;
        
        public GetFavouritesResponse() {
        }
        
        public GetFavouritesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, Favourite[] response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFavouriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RemoveFavouriteResponse : SoWcfResponse {
        /// <summary>
        /// Like the add reply, this declares no body member, so nothing about the removed favourite
        /// is sent back.
        /// </summary>
        public RemoveFavouriteResponse() {
        }
        
        public RemoveFavouriteResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveAllFavouritesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RemoveAllFavouritesResponse : SoWcfResponse {
        public RemoveAllFavouritesResponse() {
        }
        
        public RemoveAllFavouritesResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ToggleFavouriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class ToggleFavouriteResponse : SoWcfResponse {
        
        /// <summary>
        /// A bool is a value type, so this member can never be null; after the parameterless
        /// constructor it holds false until deserialization or the other constructor sets it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public bool Response;
        
        public ToggleFavouriteResponse() {
        }
        
        /// <summary>
        /// The time-zone header is passed to the base class, then the flag is stored in Response.
        /// </summary>
        public ToggleFavouriteResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, bool response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveFavouritesByIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped=true)]
    public partial class RemoveFavouritesByIdResponse : SoWcfResponse {
        /// <summary>
        /// This reply and RemoveAllFavouritesResponse share the same empty-body shape and differ
        /// only in the wrapper element name.
        /// </summary>
        public RemoveFavouritesByIdResponse() {
        }
        
        /// <summary>
        /// Only the header is forwarded, with no payload to assign.
        /// </summary>
        public RemoveFavouritesByIdResponse(ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
#pragma warning restore 1591
