using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	/// <summary>
	/// Response data from a Get Document Stream From Entity request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "GetDocumentStreamFromEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetDocumentStreamFromEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Document stream object
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public Byte[] Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public GetDocumentStreamFromEntityResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">Document stream object</param>
		public GetDocumentStreamFromEntityResponse(SoTimeZoneHeader timeZone, Byte[] response)
			: base(timeZone)
		{
			// The byte array is stored by reference, not copied, so the caller and this reply
			// share one buffer. Writing to that array before serialization changes the content
			// sent. A null or zero-length array is accepted without any check.
			this.Response = response;
		}
	}
}
