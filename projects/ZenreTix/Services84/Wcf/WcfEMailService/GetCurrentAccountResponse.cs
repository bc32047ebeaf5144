using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
	/// <summary>
	/// Response data from a Get Current Account request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "GetCurrentAccountResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetCurrentAccountResponse : SoWcfResponse
	{
		/// <summary>
		/// Application's currently set EMail Account
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public EMailAccount Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public GetCurrentAccountResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">Application's currently set EMail Account</param>
		public GetCurrentAccountResponse(SoTimeZoneHeader timeZone, EMailAccount response)
			: base(timeZone)
		{
			// The current account is stored by reference rather than copied, and null is accepted
			// unchecked. Any change the caller makes to that same instance before the reply is
			// serialized will appear in the message body.
			this.Response = response;
		}
	}
}
