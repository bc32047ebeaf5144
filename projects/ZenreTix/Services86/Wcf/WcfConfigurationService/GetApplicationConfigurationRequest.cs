/*
 * Defines the GetApplicationConfiguration request message. It carries Application and Instance
 * strings in a wrapper element in the Services86 namespace, and passes credentials and time zone
 * to the base request type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetApplicationConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetApplicationConfigurationRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// Order=0 and Order=1 place Application before Instance in the message body, and the
        /// receiving side must read them in that order.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Instance;
        
        public GetApplicationConfigurationRequest() {
        }

        public GetApplicationConfigurationRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Assigns both body fields without validation, so null or empty values are sent as given.
        /// </summary>
        public GetApplicationConfigurationRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string application, string instance) : 
                base(soCredentials, timeZone) {
            this.Application = application;
            this.Instance = instance;
        }
    }
}
