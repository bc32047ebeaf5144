/*
 * WCF reply returning a Sale array under a GetSalesByDateResponse wrapper, with the time zone
 * passed to SoWcfResponse.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfSaleService
{
	[MessageContract(WrapperName = "GetSalesByDateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
	public class GetSalesByDateResponse : SoWcfResponse
	{
		public GetSalesByDateResponse()
		{
			// This constructor and all fields must be public.
		}

		public GetSalesByDateResponse(SoTimeZoneHeader timeZone, Sale[] response) : base(timeZone)
		{
			Response = response;
		}

		/// <summary>
		/// The one body member declared here, stored by reference and left null by the
		/// parameterless constructor.
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
		public Sale[] Response;
	}
}
