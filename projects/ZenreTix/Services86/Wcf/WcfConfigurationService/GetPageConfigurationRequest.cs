/*
 * Defines the GetPageConfiguration request message. Its wrapper carries three strings in order:
 * Application, Instance and Page. The credentials and time zone are passed to the base request
 * type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPageConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetPageConfigurationRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=1)]
        public string Instance;
        
        /// <summary>
        /// Order=2 makes Page the last body element, after Application and Instance.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=2)]
        public string Page;
        
        public GetPageConfigurationRequest() {
        }
        
        public GetPageConfigurationRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Sets all three body fields with no validation. The shorter constructors leave every one
        /// of them null.
        /// </summary>
        public GetPageConfigurationRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string application, string instance, string page) : 
                base(soCredentials, timeZone) {
            this.Application = application;
            this.Instance = instance;
            this.Page = page;
        }
    }
}
