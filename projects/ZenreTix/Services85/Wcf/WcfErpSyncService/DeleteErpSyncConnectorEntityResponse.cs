/*
 * Response to deleting an ERP sync connector entity. The wrapper element carries no body members,
 * so its only content is the base response built from the time zone.
 */
using System.ServiceModel;
namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
	[MessageContract(WrapperName = "DeleteErpSyncConnectorEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class DeleteErpSyncConnectorEntityResponse : SoWcfResponse
	{
		public DeleteErpSyncConnectorEntityResponse()
		{
		}
		public DeleteErpSyncConnectorEntityResponse(SoTimeZoneHeader timeZone) : base(timeZone)
		{
		}
	}
}
