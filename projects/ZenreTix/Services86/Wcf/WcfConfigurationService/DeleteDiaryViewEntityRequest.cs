/*
 * Defines the DeleteDiaryViewEntity request message, whose wrapper carries a single integer
 * DiaryViewEntityId alongside the credentials and time zone passed to the base request type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteDiaryViewEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class DeleteDiaryViewEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This is a value type, so a request built with the parameterless or two-argument
        /// constructor still sends an element, holding 0.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public int DiaryViewEntityId;
        
        public DeleteDiaryViewEntityRequest() {
        }
        
        public DeleteDiaryViewEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the id after the base constructor has taken the credentials and time zone.
        /// </summary>
        public DeleteDiaryViewEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, int diaryViewEntityId) : 
                base(soCredentials, timeZone) {
            this.DiaryViewEntityId = diaryViewEntityId;
        }
    }
}
