/*
 * Returns a byte array as the single body member of the wrapped GetTempFileResponse message; the
 * System import is there for the Byte type.
 */
using System;
using System.ServiceModel;
namespace ZenreTix.Services84.Wcf.WcfDocumentService 
{
	[MessageContract(WrapperName="GetTempFileResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
	public class GetTempFileResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
		public Byte[] Response;
		
		public GetTempFileResponse()
		{
		}
		/// <summary>
		/// Stores the array reference itself, not a copy, so later changes by the caller show up in
		/// the response.
		/// </summary>
		public GetTempFileResponse(SoTimeZoneHeader timeZone, Byte[] response)
			: base(timeZone)
		{
			this.Response = response;
		}
	}
}
