/*
 * Wrapped WCF reply that returns a whole Dashboard, not a tile, under a SetTileResponse element in
 * the Services85 namespace.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
	[MessageContract(WrapperName = "SetTileResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SetTileResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
		public Dashboard Response;
        public SetTileResponse() {
        }
        /// <summary>
        /// Passes timeZone to the base and stores response as the only Order 0 body element.
        /// </summary>
        public SetTileResponse(SoTimeZoneHeader timeZone, Dashboard response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
