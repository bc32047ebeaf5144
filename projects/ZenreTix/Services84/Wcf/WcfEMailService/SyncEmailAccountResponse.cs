using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
	/// <summary>
	/// Response data from a Sync Email Account request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "SyncEmailAccountResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class SyncEmailAccountResponse : SoWcfResponse
	{
		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public SyncEmailAccountResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		public SyncEmailAccountResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
}
