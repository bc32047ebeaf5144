/*
 * Response to removing favourites by id, with an empty wrapper. The base response, seeded from the
 * time zone, is its only state.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "RemoveFavouritesByIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RemoveFavouritesByIdResponse : SoWcfResponse
	{
		public RemoveFavouritesByIdResponse()
		{
		}
		public RemoveFavouritesByIdResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
