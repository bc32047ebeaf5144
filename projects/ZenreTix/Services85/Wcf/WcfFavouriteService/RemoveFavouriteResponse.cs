/*
 * Response to removing a single favourite. The wrapper holds no body members, so only the base
 * response built from the time zone remains.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "RemoveFavouriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class RemoveFavouriteResponse : SoWcfResponse
	{
		public RemoveFavouriteResponse()
		{
		}
		public RemoveFavouriteResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
