/*
 * Returns one string in the body of the wrapped SubstituteTemplateVariablesExResponse message,
 * inside the wrapper element under the Services84 namespace.
 */
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfDocumentService 
{
	[MessageContract(WrapperName="SubstituteTemplateVariablesExResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SubstituteTemplateVariablesExResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public string Response;
		
		public SubstituteTemplateVariablesExResponse()
		{
		}
		/// <summary>
		/// The base response gets timeZone; the string is then stored as passed, with null and
		/// empty values kept.
		/// </summary>
		public SubstituteTemplateVariablesExResponse(SoTimeZoneHeader timeZone, string response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}
}
