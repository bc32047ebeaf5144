/*
 * Wrapped WCF reply that returns one DashboardTile; the time zone header is carried by the
 * SoWcfResponse base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
	[MessageContract(WrapperName = "CreateDefaultDashboardTileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultDashboardTileResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
        [XmlElement(IsNullable = true)]
		public DashboardTile Response;
        public CreateDefaultDashboardTileResponse() {
        }
        public CreateDefaultDashboardTileResponse(SoTimeZoneHeader timeZone, DashboardTile response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
