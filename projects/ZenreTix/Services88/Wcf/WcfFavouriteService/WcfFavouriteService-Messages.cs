namespace ZenreTix.Services88.Wcf.WcfFavouriteService {
	/// <summary>
	///Response format of method IsFavourite
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="IsFavouriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class IsFavouriteResponse : SoWcfResponse {

		/// <summary>
		///Whether the data entity is a favourite or not
		///</summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public bool Response;

		/// <summary>
		/// Kept so the serializer can build the response before it sets the flag.
		/// </summary>
		public IsFavouriteResponse() {
		}
		
		/// <summary>
		/// The flag is always written to the body, so false is a real answer rather than a missing
		/// one.
		/// </summary>
		public IsFavouriteResponse(SoTimeZoneHeader timeZone, 
				bool response):
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	///Response format of method AddFavourite
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="AddFavouriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class AddFavouriteResponse : SoWcfResponse {

		public AddFavouriteResponse() {
		}
		
		/// <summary>
		/// No body member is declared here; the reply carries only the header from the base
		/// response, and success is shown by a normal reply.
		/// </summary>
		public AddFavouriteResponse(SoTimeZoneHeader timeZone):
				base(timeZone) {
		}
	}

	/// <summary>
	///Response format of method AddFavourites
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="AddFavouritesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class AddFavouritesResponse : SoWcfResponse {

		public AddFavouritesResponse() {
		}
		
		/// <summary>
		/// Only the time zone header is returned, so the caller learns nothing about which entries
		/// were added.
		/// </summary>
		public AddFavouritesResponse(SoTimeZoneHeader timeZone):
				base(timeZone) {
		}
	}

	/// <summary>
	///Response format of method GetFavourites
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="GetFavouritesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class GetFavouritesResponse : SoWcfResponse {

		/// <summary>
		///Favourites of the current user
		///</summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public Favourite[] Response;

		public GetFavouritesResponse() {
		}
		
		/// <summary>
		/// The favourites array is stored as given; an empty array and null are both possible and
		/// reach the client differently.
		/// </summary>
		public GetFavouritesResponse(SoTimeZoneHeader timeZone, 
				Favourite[] response):
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	///Response format of method RemoveFavourite
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="RemoveFavouriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class RemoveFavouriteResponse : SoWcfResponse {

		public RemoveFavouriteResponse() {
		}
		
		/// <summary>
		/// A header-only reply, so removing a favourite that does not exist looks the same to the
		/// caller as removing one that does.
		/// </summary>
		public RemoveFavouriteResponse(SoTimeZoneHeader timeZone):
				base(timeZone) {
		}
	}

	/// <summary>
	///Response format of method RemoveAllFavourites
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="RemoveAllFavouritesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class RemoveAllFavouritesResponse : SoWcfResponse {

		public RemoveAllFavouritesResponse() {
		}
		
		/// <summary>
		/// Header-only like the other removals; the message does not report how many entries were
		/// removed.
		/// </summary>
		public RemoveAllFavouritesResponse(SoTimeZoneHeader timeZone):
				base(timeZone) {
		}
	}

	/// <summary>
	///Response format of method ToggleFavourite
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="ToggleFavouriteResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class ToggleFavouriteResponse : SoWcfResponse {

		/// <summary>
		///Wether the element has been checked or unchecked as a favourite.
		///</summary>
		[System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
		public bool Response;

		public ToggleFavouriteResponse() {
		}
		
		/// <summary>
		/// The flag reports the state after the toggle, so the caller can update its display
		/// without calling IsFavourite again.
		/// </summary>
		public ToggleFavouriteResponse(SoTimeZoneHeader timeZone, 
				bool response):
				base(timeZone) {
			this.Response = response;
		}
	}

	/// <summary>
	///Response format of method RemoveFavouritesById
	///</summary>
	[System.ServiceModel.MessageContract(WrapperName="RemoveFavouritesByIdResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
	public class RemoveFavouritesByIdResponse : SoWcfResponse {

		public RemoveFavouritesByIdResponse() {
		}
		
		/// <summary>
		/// Only the header is returned, so the caller cannot tell from the message which of the ids
		/// were removed.
		/// </summary>
		public RemoveFavouritesByIdResponse(SoTimeZoneHeader timeZone):
				base(timeZone) {
		}
	}

}
