/*
 * Carries a byte array in the body of the wrapped
 * SubstituteMergeDocumentTemplateVariablesExResponse message, where it is the one member and comes
 * first by Order=0.
 */
using System;
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfDocumentService 
{
	[MessageContract(WrapperName="SubstituteMergeDocumentTemplateVariablesExResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SubstituteMergeDocumentTemplateVariablesExResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public Byte[] Response;
		
		public SubstituteMergeDocumentTemplateVariablesExResponse()
		{
		}
		/// <summary>
		/// No copy or null check is made: the base response receives timeZone and the array
		/// reference is stored unchanged.
		/// </summary>
		public SubstituteMergeDocumentTemplateVariablesExResponse(SoTimeZoneHeader timeZone, Byte[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}
}
