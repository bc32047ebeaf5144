/*
 * Carries one string as the body of the wrapped GetDocumentUrlResponse message, written inside the
 * wrapper element under the Services84 namespace.
 */
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfDocumentService 
{
	[MessageContract(WrapperName="GetDocumentUrlResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetDocumentUrlResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Response;
		
		public GetDocumentUrlResponse()
		{
		}
		/// <summary>
		/// The string is stored as passed, so a null or empty value goes out unchanged.
		/// </summary>
		public GetDocumentUrlResponse(SoTimeZoneHeader timeZone, string response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}
}
