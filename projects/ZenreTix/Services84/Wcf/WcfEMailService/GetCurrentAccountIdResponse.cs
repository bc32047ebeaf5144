using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
	/// <summary>
	/// Response data from a Get Current Account Id request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "GetCurrentAccountIdResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetCurrentAccountIdResponse : SoWcfResponse
	{
		/// <summary>
		/// Application's currently set EMail Account's AssociateId
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public GetCurrentAccountIdResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">Application's currently set EMail Account's AssociateId</param>
		public GetCurrentAccountIdResponse(SoTimeZoneHeader timeZone, int response)
			: base(timeZone)
		{
			// The associate id is copied by value into the body member at order 0. With the
			// parameterless constructor the value stays zero. A reply reading zero may therefore
			// never have been assigned, rather than coming from a real account.
			this.Response = response;
		}
	}
}
