using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	/// <summary>
	/// Response data from a Get Document request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "GetDocumentResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetDocumentResponse : SoWcfResponse
	{
		/// <summary>
		/// Document object
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public Document Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public GetDocumentResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">Document object</param>
		public GetDocumentResponse(SoTimeZoneHeader timeZone, Document response)
			: base(timeZone)
		{
			// The document is stored by reference without a copy or a null check. The public field
			// can also be reassigned after construction. Whatever it holds when the message is
			// serialized is what the caller receives in the body member at order 0.
			this.Response = response;
		}
	}
}
