/*
 * Returns a CheckoutInfo in the body of a wrapped GetCheckoutStateResponse message; Order=0 places
 * it first, and it is the only body member.
 */
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfDocumentService 
{
	[MessageContract(WrapperName="GetCheckoutStateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetCheckoutStateResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public CheckoutInfo Response;
		
		public GetCheckoutStateResponse()
		{
		}
		/// <summary>
		/// Forwards timeZone to the base response and keeps the given CheckoutInfo as is.
		/// </summary>
		public GetCheckoutStateResponse(SoTimeZoneHeader timeZone, CheckoutInfo response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}
}
