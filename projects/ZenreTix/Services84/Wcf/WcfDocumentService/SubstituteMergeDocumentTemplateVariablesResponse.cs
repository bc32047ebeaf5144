/*
 * Holds a byte array as the only body member of the wrapped
 * SubstituteMergeDocumentTemplateVariablesResponse message; the empty constructor leaves Response
 * null until the field is assigned.
 */
using System;
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfDocumentService 
{
	[MessageContract(WrapperName="SubstituteMergeDocumentTemplateVariablesResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class SubstituteMergeDocumentTemplateVariablesResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public Byte[] Response;
		
		public SubstituteMergeDocumentTemplateVariablesResponse()
		{
		}
		/// <summary>
		/// Forwards timeZone to the base response and keeps the given array by reference, so later
		/// edits to it show in the reply.
		/// </summary>
		public SubstituteMergeDocumentTemplateVariablesResponse(SoTimeZoneHeader timeZone, Byte[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}
}
