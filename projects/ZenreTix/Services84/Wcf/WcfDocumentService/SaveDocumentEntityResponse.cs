using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	/// <summary>
	/// Response data from a Save Document Entity request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "SaveDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class SaveDocumentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Document Entity object that represents the stored document link
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public DocumentEntity Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public SaveDocumentEntityResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">Document Entity object that represents the stored document link</param>
		public SaveDocumentEntityResponse(SoTimeZoneHeader timeZone, DocumentEntity response)
			: base(timeZone)
		{
			// The saved entity is stored by reference and null is not rejected. Unlike the
			// CreateDefault replies, this field has no IsNullable attribute. Changing the null
			// handling here may therefore change what goes out on the wire.
			this.Response = response;
		}
	}
}
