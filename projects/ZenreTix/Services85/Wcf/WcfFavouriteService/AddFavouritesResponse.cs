/*
 * Response to adding several favourites, with an empty wrapper. Apart from the base response built
 * from the time zone, it carries nothing.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "AddFavouritesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class AddFavouritesResponse : SoWcfResponse
	{
		public AddFavouritesResponse()
		{
		}
		public AddFavouritesResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
