/*
 * Response message for saving an ERP sync connector entity. It carries the entity back as its
 * single body member, alongside the time zone held by the base response.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
	[MessageContract(WrapperName = "SaveErpSyncConnectorEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveErpSyncConnectorEntityResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		public ErpSyncConnectorEntity Response;
		/// <summary>
		/// Response stays null until assigned.
		/// </summary>
		public SaveErpSyncConnectorEntityResponse()
		{
		}
		public SaveErpSyncConnectorEntityResponse(SoTimeZoneHeader timeZone, ErpSyncConnectorEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}
