using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
	/// <summary>
	/// Response data from a Get EMail Account request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "GetEMailAccountResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetEMailAccountResponse : SoWcfResponse
	{
		/// <summary>
		/// An EMail Account
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public EMailAccount Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public GetEMailAccountResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">An EMail Account</param>
		public GetEMailAccountResponse(SoTimeZoneHeader timeZone, EMailAccount response)
			: base(timeZone)
		{
			// The account is stored by reference, and null passes through unchecked. Because the
			// field is public, code holding this reply can replace the account before
			// serialization. The parameterless constructor leaves it null.
			this.Response = response;
		}
	}
}
