using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
	/// <summary>
	/// Response data from a Toggle Subscription request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "ToggleSubscriptionResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class ToggleSubscriptionResponse : SoWcfResponse
	{
		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public ToggleSubscriptionResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		public ToggleSubscriptionResponse(SoTimeZoneHeader timeZone)
			: base(timeZone)
		{
		}
	}
}
