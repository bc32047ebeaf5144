/*
 * Defines the SaveDiaryViewEntity request message, whose wrapper carries one DiaryViewEntity
 * member next to the credentials and time zone handed to the base request type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService {
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveDiaryViewEntity", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class SaveDiaryViewEntityRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest {
        
        /// <summary>
        /// This is the only body member, at Order=0. It is null unless set directly or through the
        /// three-argument constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public DiaryViewEntity DiaryViewEntity;
        
        public SaveDiaryViewEntityRequest() {
        }
        
        public SaveDiaryViewEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone) {
        }
        
        /// <summary>
        /// Stores the argument exactly as given, with no copy or check.
        /// </summary>
        public SaveDiaryViewEntityRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, DiaryViewEntity diaryViewEntity) : 
                base(soCredentials, timeZone) {
            this.DiaryViewEntity = diaryViewEntity;
        }
    }
}
