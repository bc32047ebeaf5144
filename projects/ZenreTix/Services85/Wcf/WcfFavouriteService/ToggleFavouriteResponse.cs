/*
 * Response to toggling a favourite, carrying one boolean body member inside the
 * ToggleFavouriteResponse wrapper.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "ToggleFavouriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class ToggleFavouriteResponse : SoWcfResponse
	{
		/// <summary>
		/// Order 0 puts this value first inside the wrapper, and it is the only body member.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public bool Response;
		public ToggleFavouriteResponse()
		{
		}
		public ToggleFavouriteResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			Response = response;
		}
	}
}
