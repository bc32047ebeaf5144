/*
 * Wraps a ReturnInfo as the only body member of the CheckoutDocumentResponse SOAP message, inside
 * a wrapper element in the Services84 namespace.
 */
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfDocumentService 
{
	[MessageContract(WrapperName="CheckoutDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class CheckoutDocumentResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public ReturnInfo Response;
		
		public CheckoutDocumentResponse()
		{
		}
		/// <summary>
		/// Passes timeZone to the base response, then stores the ReturnInfo as given, with no null
		/// check.
		/// </summary>
		public CheckoutDocumentResponse(SoTimeZoneHeader timeZone, ReturnInfo response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}
}
