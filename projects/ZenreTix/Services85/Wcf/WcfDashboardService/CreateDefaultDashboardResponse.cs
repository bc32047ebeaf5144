/*
 * Wrapped WCF reply that returns one Dashboard under a CreateDefaultDashboardResponse element in
 * the Services85 namespace.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
	[MessageContract(WrapperName = "CreateDefaultDashboardResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultDashboardResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
        [XmlElement(IsNullable = true)]
		public Dashboard Response;
        public CreateDefaultDashboardResponse() {
        }
        public CreateDefaultDashboardResponse(SoTimeZoneHeader timeZone, Dashboard response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
