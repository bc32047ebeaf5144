/*
 * Wrapped WCF reply that returns one Dashboard under a GetDashboardResponse element in the
 * Services85 namespace.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
	[MessageContract(WrapperName = "GetDashboardResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class GetDashboardResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
		public Dashboard Response;
        public GetDashboardResponse() {
        }
        /// <summary>
        /// Passes timeZone to the SoWcfResponse base constructor and stores response unchanged as
        /// the single Order 0 body element.
        /// </summary>
        public GetDashboardResponse(SoTimeZoneHeader timeZone, Dashboard response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
