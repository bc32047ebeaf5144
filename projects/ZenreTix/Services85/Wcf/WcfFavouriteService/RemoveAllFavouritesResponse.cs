/*
 * Response to removing all favourites, with an empty wrapper element. Its only state is the base
 * response created from the time zone header.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "RemoveAllFavouritesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RemoveAllFavouritesResponse : SoWcfResponse
	{
		public RemoveAllFavouritesResponse()
		{
		}
		public RemoveAllFavouritesResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
