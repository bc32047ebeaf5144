/*
 * Wraps one contact entity as the body of the wrapped CreateDefaultContactEntityResponse WCF reply
 * and hands the time zone header to the base class.
 */
namespace ZenreTix.Services88.Wcf.WcfContactService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultContactEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultContactEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// IsNullable makes a null entity go out as a nil element instead of being dropped from the
        /// body.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ContactEntity Response;
        
        public CreateDefaultContactEntityResponse() {
        }
        
        public CreateDefaultContactEntityResponse(SoTimeZoneHeader timeZone, ContactEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
