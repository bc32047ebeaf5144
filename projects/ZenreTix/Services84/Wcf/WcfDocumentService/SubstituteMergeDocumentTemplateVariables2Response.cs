/*
 * Returns a byte array as the only body member of the wrapped
 * SubstituteMergeDocumentTemplateVariables2Response message, placed inside the wrapper element in
 * the Services84 namespace.
 */
using System;
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfDocumentService 
{
	[MessageContract(WrapperName="SubstituteMergeDocumentTemplateVariables2Response", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SubstituteMergeDocumentTemplateVariables2Response : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public Byte[] Response;
		
		public SubstituteMergeDocumentTemplateVariables2Response()
		{
		}
		/// <summary>
		/// The array is kept by reference, not copied, and may be null; timeZone goes to the base
		/// response first.
		/// </summary>
		public SubstituteMergeDocumentTemplateVariables2Response(SoTimeZoneHeader timeZone, Byte[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}
}
