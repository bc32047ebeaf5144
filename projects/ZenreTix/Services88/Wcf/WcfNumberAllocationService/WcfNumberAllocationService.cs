/*
 * Defines the reply messages for two number-allocation operations. Each wraps a single
 * RefCountEntity result in an element named after the operation, in the same namespace as the
 * customer-service replies.
 */
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services88.Wcf.WcfNumberAllocationService {
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDefaultRefCountEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class CreateDefaultRefCountEntityResponse : SoWcfResponse {
        
        /// <summary>
        /// When XmlSerializer handles this message, IsNullable=true makes a null Response appear as
        /// an element marked xsi:nil instead of being omitted. SaveRefCountEntityResponse below
        /// lacks this attribute, so the two replies can write null differently.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        [global::System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public RefCountEntity Response;
        
        public CreateDefaultRefCountEntityResponse() {
        }
        
        public CreateDefaultRefCountEntityResponse(SoTimeZoneHeader timeZone, RefCountEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRefCountEntityResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class SaveRefCountEntityResponse : SoWcfResponse {
        
        [global::System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88", Order=0)]
        public RefCountEntity Response;
        
        public SaveRefCountEntityResponse() {
        }
        
        public SaveRefCountEntityResponse(SoTimeZoneHeader timeZone, RefCountEntity response) : 
                base(timeZone) {
            this.Response = response;
        }
    }
}
