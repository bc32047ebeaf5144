/*
 * Wrapped WCF reply that returns one Dashboard under a SaveDashboardResponse element in the
 * Services85 namespace.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
	[MessageContract(WrapperName = "SaveDashboardResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveDashboardResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
		public Dashboard Response;
        public SaveDashboardResponse() {
        }
        /// <summary>
        /// Passes timeZone to the SoWcfResponse base constructor and stores response unchanged as
        /// the only Order 0 body element.
        /// </summary>
        public SaveDashboardResponse(SoTimeZoneHeader timeZone, Dashboard response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
