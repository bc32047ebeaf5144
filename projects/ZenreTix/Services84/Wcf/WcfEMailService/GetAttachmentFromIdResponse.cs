using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
	/// <summary>
	/// Response data from a Get Attachment from Id request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "GetAttachmentFromIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetAttachmentFromIdResponse : SoWcfResponse
	{
		/// <summary>
		/// An EMail attachment
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public EMailAttachment Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public GetAttachmentFromIdResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">An EMail attachment</param>
		public GetAttachmentFromIdResponse(SoTimeZoneHeader timeZone, EMailAttachment response)
			: base(timeZone)
		{
			// The attachment is stored by reference with no null check, so null passes through.
			// Later changes the caller makes to the same object before serialization will show in
			// the reply body. The parameterless constructor leaves this field null.
			this.Response = response;
		}
	}
}
