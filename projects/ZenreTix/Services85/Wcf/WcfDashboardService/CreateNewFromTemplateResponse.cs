/*
 * Wrapped WCF reply that returns one DashboardTile under a CreateNewFromTemplateResponse element
 * in the Services85 namespace.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfDashboardService
{
	[MessageContract(WrapperName = "CreateNewFromTemplateResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateNewFromTemplateResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
		public DashboardTile Response;
        /// <summary>
        /// Leaves Response null and relies on the base's parameterless constructor.
        /// </summary>
        public CreateNewFromTemplateResponse() {
        }
        /// <summary>
        /// Passes timeZone to the SoWcfResponse base and keeps response as the Order 0 body
        /// element.
        /// </summary>
        public CreateNewFromTemplateResponse(SoTimeZoneHeader timeZone, DashboardTile response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
