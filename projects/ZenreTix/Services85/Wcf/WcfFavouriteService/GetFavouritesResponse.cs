/*
 * Response message that returns a Favourite array as its single body member, inside the
 * GetFavouritesResponse wrapper, next to the base time zone state.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "GetFavouritesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetFavouritesResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public Favourite[] Response;
		public GetFavouritesResponse()
		{
		}
		public GetFavouritesResponse(SoTimeZoneHeader timeZone, Favourite[] response) : base(timeZone)
		{
			Response = response;
		}
	}
}
