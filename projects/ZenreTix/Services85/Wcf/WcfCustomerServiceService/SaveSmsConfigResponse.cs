/*
 * Wrapped WCF reply that returns one SmsConfig inside a SaveSmsConfigResponse element in the
 * Services85 namespace.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfCustomerServiceService
{
	[MessageContract(WrapperName = "SaveSmsConfigResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class SaveSmsConfigResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
		public SmsConfig Response;
        public SaveSmsConfigResponse() {
        }
        /// <summary>
        /// Passes timeZone to the SoWcfResponse base constructor and stores response as the single
        /// Order 0 body element.
        /// </summary>
        public SaveSmsConfigResponse(SoTimeZoneHeader timeZone, SmsConfig response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
