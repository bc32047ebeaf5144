/*
 * Carries a DocumentEntity back to the caller as the single body member of a wrapped
 * CreateNewPhysicalDocumentFromTemplateResponse message.
 */
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfDocumentService 
{
	[MessageContract(WrapperName="CreateNewPhysicalDocumentFromTemplateResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class CreateNewPhysicalDocumentFromTemplateResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public DocumentEntity Response;
		
		public CreateNewPhysicalDocumentFromTemplateResponse()
		{
		}
		/// <summary>
		/// Builds a reply: timeZone goes to the base class and the entity reference is stored
		/// unchanged, even if it is null.
		/// </summary>
		public CreateNewPhysicalDocumentFromTemplateResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}
}
