using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	/// <summary>
	/// A default suggested document entity object
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "CreateDefaultSuggestedDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class CreateDefaultSuggestedDocumentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// A default suggested document entity object
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		[System.Xml.Serialization.XmlElement(IsNullable = true)]
		public SuggestedDocumentEntity Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public CreateDefaultSuggestedDocumentEntityResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">A default suggested document entity object</param>
		public CreateDefaultSuggestedDocumentEntityResponse(SoTimeZoneHeader timeZone, SuggestedDocumentEntity response)
			: base(timeZone)
		{
			// The field is marked IsNullable for XML serialization, so a null suggested entity is
			// accepted and passed through as is. A non-null instance is kept by reference. Changes
			// the caller makes before the message is written will appear in the body.
			this.Response = response;
		}
	}
}
