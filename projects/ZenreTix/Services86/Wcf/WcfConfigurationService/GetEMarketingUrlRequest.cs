/*
 * Defines the GetEMarketingUrl request message, whose wrapper carries a single Language string
 * next to the credentials and time zone given to the base request type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetEMarketingUrl", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetEMarketingUrlRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Language;
        
        public GetEMarketingUrlRequest() {
        }
        
        public GetEMarketingUrlRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the language string as passed. With the shorter constructors Language stays null.
        /// </summary>
        public GetEMarketingUrlRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string language) : 
                base(soCredentials, timeZone) {
            this.Language = language;
        }
    }
}
