/*
 * Defines a wrapped DeleteTempFileResponse message with no body members, so the body is just the
 * empty wrapper element; the constructor only forwards a time zone to the base response.
 */
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfDocumentService 
{
	[MessageContract(WrapperName="DeleteTempFileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class DeleteTempFileResponse : SoWcfResponse
	{
		
		public DeleteTempFileResponse()
		{
		}
		public DeleteTempFileResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
}
