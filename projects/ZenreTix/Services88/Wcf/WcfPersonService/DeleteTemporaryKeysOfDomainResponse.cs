/*
 * Reply message with no body members, so only the DeleteTemporaryKeysOfDomainResponse wrapper
 * element is sent, with the time zone header forwarded to the base class.
 */
namespace ZenreTix.Services88.Wcf.WcfPersonService {
    
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteTemporaryKeysOfDomainResponse", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped=true)]
    public class DeleteTemporaryKeysOfDomainResponse : SoWcfResponse {
        
        public DeleteTemporaryKeysOfDomainResponse() {
        }
        
        public DeleteTemporaryKeysOfDomainResponse(SoTimeZoneHeader timeZone) : 
                base(timeZone) {
        }
    }
}
