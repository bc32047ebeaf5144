using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
	/// <summary>
	/// Response data from a Get Email Account From Email Address request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "GetEMailAccountFromEMailAddressResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetEMailAccountFromEMailAddressResponse : SoWcfResponse
	{
		/// <summary>
		/// EMail account for the specified EMail address
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public EMailAccount Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public GetEMailAccountFromEMailAddressResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">EMail account for the specified EMail address</param>
		public GetEMailAccountFromEMailAddressResponse(SoTimeZoneHeader timeZone, EMailAccount response)
			: base(timeZone)
		{
			// The account found for the address is stored by reference, with no null check. Null
			// is passed on as it is, so a missing match and an unset field look alike. Edits to
			// the same instance before sending show in the body.
			this.Response = response;
		}
	}
}
