/*
 * Sends a byte array back as the single Order=0 body member of the wrapped
 * SubstituteMergeDocumentTemplateVariablesEx2Response message; System is imported for the Byte
 * type.
 */
using System;
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfDocumentService 
{
	[MessageContract(WrapperName="SubstituteMergeDocumentTemplateVariablesEx2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SubstituteMergeDocumentTemplateVariablesEx2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public Byte[] Response;
		
		public SubstituteMergeDocumentTemplateVariablesEx2Response()
		{
		}
		/// <summary>
		/// Hands timeZone to the base response, then keeps the caller's array itself, so changing
		/// it afterwards changes what is sent.
		/// </summary>
		public SubstituteMergeDocumentTemplateVariablesEx2Response(SoTimeZoneHeader timeZone, Byte[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}
}
