/*
 * Wrapped WCF reply that returns one SmsConfig; the time zone header goes to the SoWcfResponse
 * base.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfCustomerServiceService
{
	[MessageContract(WrapperName = "CreateDefaultSmsConfigResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped = true)]
	public class CreateDefaultSmsConfigResponse : SoWcfResponse {
		[System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", 
                                                 Order=0)]
        [XmlElement(IsNullable = true)]
		public SmsConfig Response;
        public CreateDefaultSmsConfigResponse() {
        }
        public CreateDefaultSmsConfigResponse(SoTimeZoneHeader timeZone, SmsConfig response) :
                base(timeZone) {
            this.Response = response;
        }
    }
}
