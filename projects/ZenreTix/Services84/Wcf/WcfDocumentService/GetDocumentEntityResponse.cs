using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	/// <summary>
	/// Response data from a Get Document Entity request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "GetDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetDocumentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Document Entity object that represents the document
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public DocumentEntity Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public GetDocumentEntityResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">Document Entity object that represents the document</param>
		public GetDocumentEntityResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
			: base(timeZone)
		{
			// The entity is stored by reference, and null passes through unchecked. The
			// parameterless constructor leaves this field null. A null reply therefore cannot tell
			// a missing document apart from a reply that was never filled in.
			this.Response = response;
		}
	}
}
