using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
	/// <summary>
	/// Response data from a Sync Email Accounts request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "SyncEmailAccountsResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class SyncEmailAccountsResponse : SoWcfResponse
	{
		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public SyncEmailAccountsResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		public SyncEmailAccountsResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
}
