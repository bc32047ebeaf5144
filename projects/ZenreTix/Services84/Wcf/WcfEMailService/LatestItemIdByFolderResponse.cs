using System;
using System.ServiceModel;

namespace ZenreTix.Services84.Wcf.WcfEMailService
{
	/// <summary>
	/// Response data from a Latest Item Id By Folder request
	/// </summary>
	[MessageContract(IsWrapped = true, WrapperName = "LatestItemIdByFolderResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84")]
	public class LatestItemIdByFolderResponse : SoWcfResponse
	{
		/// <summary>
		/// ItemId of the most recent Item for the specified EMail Account and Folder
		/// </summary>
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
		public int Response;

		/// <summary>
		/// Default parameterless constructor
		/// </summary>
		public LatestItemIdByFolderResponse()
		{
		}

		/// <summary>
		/// Normal constructor
		/// </summary>
		/// <param name="timeZone">TimeZone header</param>
		/// <param name="response">ItemId of the most recent Item for the specified EMail Account and Folder</param>
		public LatestItemIdByFolderResponse(SoTimeZoneHeader timeZone, int response)
			: base(timeZone)
		{
			// The item id is copied by value. If the parameterless constructor is used, this field
			// stays at the int default of zero. A zero here therefore looks the same whether it
			// came from the service or the field was never assigned.
			this.Response = response;
		}
	}
}
