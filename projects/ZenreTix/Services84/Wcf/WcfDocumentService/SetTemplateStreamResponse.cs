/*
 * Defines the wrapped SetTemplateStreamResponse message, which has no body members of its own; its
 * constructor just forwards a time zone to the base response.
 */
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfDocumentService 
{
	[MessageContract(WrapperName="SetTemplateStreamResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SetTemplateStreamResponse : SoWcfResponse
	{
		
		public SetTemplateStreamResponse()
		{
		}
		public SetTemplateStreamResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
}
