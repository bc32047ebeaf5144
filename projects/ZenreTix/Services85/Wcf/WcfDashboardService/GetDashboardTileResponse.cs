/*
 * Wrapped WCF reply that returns one DashboardTile under a GetDashboardTileResponse element in the
 * Services85 namespace.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
	[MessageContract(WrapperName = "GetDashboardTileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetDashboardTileResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
		public DashboardTile Response;
        public GetDashboardTileResponse() {
        }
        /// <summary>
        /// Passes timeZone to the SoWcfResponse base constructor and stores response unchanged as
        /// the only Order 0 body element.
        /// </summary>
        public GetDashboardTileResponse(SoTimeZoneHeader timeZone, DashboardTile response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
