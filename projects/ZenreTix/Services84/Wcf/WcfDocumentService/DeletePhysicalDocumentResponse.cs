/*
 * Sends a ReturnInfo as the only body member of the wrapped DeletePhysicalDocumentResponse
 * message; the empty constructor leaves Response null until the field is assigned.
 */
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfDocumentService 
{
	[MessageContract(WrapperName="DeletePhysicalDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class DeletePhysicalDocumentResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public ReturnInfo Response;
		
		public DeletePhysicalDocumentResponse()
		{
		}
		/// <summary>
		/// timeZone reaches the base response before the result is stored.
		/// </summary>
		public DeletePhysicalDocumentResponse(SoTimeZoneHeader timeZone, ReturnInfo response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}
}
