using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	/// <summary>
	/// A default Document entity object
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "CreateDefaultDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class CreateDefaultDocumentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// A default document entity object
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		[System.Xml.Serialization.XmlElement(IsNullable = true)]
		public DocumentEntity Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public CreateDefaultDocumentEntityResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">A default document entity object</param>
		public CreateDefaultDocumentEntityResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
			: base(timeZone)
		{
			// The field carries an XmlElement attribute with IsNullable set to true, so null is an
			// expected value here and is passed on unchecked. A non-null entity is stored by
			// reference, so later edits by the caller show in the reply.
			this.Response = response;
		}

	}
}
