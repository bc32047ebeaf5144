/*
 * Defines the wrapped WCF request for the ExistsSystemEvent operation of the Services87 endpoint,
 * whose body holds a single Key string under the Services87 namespace. The constructors pass
 * Services87 credentials and time zone headers to SoWcfAuthenticatedRequest and store the key
 * unchecked, so a null Key is sent as given.
 */
namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [System.ServiceModel.MessageContractAttribute(IsWrapped=true, WrapperName="ExistsSystemEvent", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ExistsSystemEventRequest : SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87", Order=0)]
        public string Key;
        
        public ExistsSystemEventRequest() {
        }
        
        public ExistsSystemEventRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public ExistsSystemEventRequest(ZenreTix.Services87.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services87.Wcf.SoTimeZoneHeader timeZone, string key) : 
                base(soCredentials, timeZone) {
            this.Key = key;
        }
    }
}
