/*
 * Defines the request message for the ClearConfigurationCache operation, carrying Application,
 * Instance and ForAllAssociates inside a wrapper element in the Services86 namespace. Credentials
 * and time zone go to the base request type. The three constructors leave the body empty, set only
 * those two values, or set them together with all three body fields.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="ClearConfigurationCache", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class ClearConfigurationCacheRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Instance;
        
        /// <summary>
        /// Order=2 puts this flag after Application and Instance in the wrapper. A request built
        /// without the five-argument constructor sends false here.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public bool ForAllAssociates;
        
        public ClearConfigurationCacheRequest() {
        }
        
        public ClearConfigurationCacheRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        public ClearConfigurationCacheRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string application, string instance, bool forAllAssociates) : 
                base(soCredentials, timeZone) {
            this.Application = application;
            this.Instance = instance;
            this.ForAllAssociates = forAllAssociates;
        }
    }
}
