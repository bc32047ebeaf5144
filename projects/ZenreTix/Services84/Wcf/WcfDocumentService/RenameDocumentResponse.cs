/*
 * Wraps one string result in the RenameDocumentResponse message body; the parameterless
 * constructor leaves it null until it is set.
 */
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfDocumentService 
{
	[MessageContract(WrapperName="RenameDocumentResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class RenameDocumentResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Response;
		
		public RenameDocumentResponse()
		{
		}
		/// <summary>
		/// timeZone is passed to the base response before the string is stored.
		/// </summary>
		public RenameDocumentResponse(SoTimeZoneHeader timeZone, string response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}
}
