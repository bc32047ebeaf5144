/*
 * Response to adding one favourite, with an empty wrapper element. Only the base response, seeded
 * from the time zone, carries state.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "AddFavouriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class AddFavouriteResponse : SoWcfResponse
	{
		public AddFavouriteResponse()
		{
		}
		public AddFavouriteResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
