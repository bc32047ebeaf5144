/*
 * Wrapped WCF reply that returns one DashboardTile under a SaveDashboardTileResponse element in
 * the Services85 namespace.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
	[MessageContract(WrapperName = "SaveDashboardTileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveDashboardTileResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
		public DashboardTile Response;
        public SaveDashboardTileResponse() {
        }
        /// <summary>
        /// Passes timeZone to the SoWcfResponse base constructor and stores response unchanged as
        /// the single Order 0 body element.
        /// </summary>
        public SaveDashboardTileResponse(SoTimeZoneHeader timeZone, DashboardTile response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
