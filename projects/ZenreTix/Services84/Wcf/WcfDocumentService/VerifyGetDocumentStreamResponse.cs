/*
 * Defines the wrapped VerifyGetDocumentStreamResponse message with no body members, so its body is
 * just the wrapper element; the constructor only forwards a time zone to the base response.
 */
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfDocumentService 
{
	[MessageContract(WrapperName="VerifyGetDocumentStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class VerifyGetDocumentStreamResponse : SoWcfResponse
	{
		
		public VerifyGetDocumentStreamResponse()
		{
		}
		public VerifyGetDocumentStreamResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
}
