using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
	/// <summary>
	/// Response data from a Get ReadySync EmailAccounts request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "GetReadySyncEmailAccountsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class GetReadySyncEmailAccountsResponse : SoWcfResponse
	{
		/// <summary>
		/// EmailAccount objects with their relevant information
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public SyncUserAccount[] Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public GetReadySyncEmailAccountsResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">EmailAccount objects with their relevant information</param>
		public GetReadySyncEmailAccountsResponse(SoTimeZoneHeader timeZone, SyncUserAccount[] response)
			: base(timeZone)
		{
			// The array itself is stored, not a copy, so the caller and this reply share the same
			// elements. Replacing or modifying entries afterwards changes what gets sent. Null and
			// empty arrays are both accepted without any check.
			this.Response = response;
		}
	}
}
