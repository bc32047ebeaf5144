using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfDocumentService
{
	/// <summary>
	/// Response data from a Save Suggested Document Entity request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "SaveSuggestedDocumentEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class SaveSuggestedDocumentEntityResponse : SoWcfResponse
	{
		/// <summary>
		/// Suggested Document Entity object that represents the stored document link
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public SuggestedDocumentEntity Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public SaveSuggestedDocumentEntityResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">Suggested Document Entity object that represents the stored document link</param>
		public SaveSuggestedDocumentEntityResponse(SoTimeZoneHeader timeZone, SuggestedDocumentEntity response)
			: base(timeZone)
		{
			// The suggested entity is stored by reference with no null check. This field has no
			// IsNullable attribute, unlike the CreateDefaultSuggestedDocumentEntity reply. The
			// same null value may therefore be written differently in the two messages, so keep
			// that in mind when editing either one.
			this.Response = response;
		}
	}
}
