/*
 * Response message for creating a default ERP sync connector entity: one ErpSyncConnectorEntity
 * goes inside the wrapper element, and the time zone header is handed to the base response.
 */
using System.ServiceModel;
using System.Xml.Serialization;
namespace ZenreTix.Services85.Wcf.WcfErpSyncService
{
	[MessageContract(WrapperName = "CreateDefaultErpSyncConnectorEntityResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultErpSyncConnectorEntityResponse : SoWcfResponse
	{
		[MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", Order = 0)]
		[XmlElement(IsNullable = true)]
		public ErpSyncConnectorEntity Response;
		public CreateDefaultErpSyncConnectorEntityResponse()
		{
		}
		public CreateDefaultErpSyncConnectorEntityResponse(SoTimeZoneHeader timeZone, ErpSyncConnectorEntity response) : base(timeZone)
		{
			Response = response;
		}
	}
}
