/*
 * Response that carries one boolean body member answering the favourite check, wrapped as
 * IsFavouriteResponse.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfFavouriteService
{
	[MessageContract(WrapperName = "IsFavouriteResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class IsFavouriteResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public bool Response;
		/// <summary>
		/// Response keeps the bool default of false unless the second constructor sets it.
		/// </summary>
		public IsFavouriteResponse()
		{
		}
		public IsFavouriteResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
		{
			Response = response;
		}
	}
}
