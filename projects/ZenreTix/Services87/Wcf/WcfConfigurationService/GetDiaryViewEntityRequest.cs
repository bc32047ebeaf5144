/*
 * Defines the wrapped GetDiaryViewEntity message, which carries one DiaryViewEntity id in its body
 * and passes the credentials and time zone headers to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetDiaryViewEntity", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetDiaryViewEntityRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// As the single element at Order 0, this is the only content inside the GetDiaryViewEntity
        /// wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int DiaryViewEntityId;
        
        public GetDiaryViewEntityRequest() { }
        
        /// <summary>
        /// Leaves DiaryViewEntityId at its default of 0.
        /// </summary>
        public GetDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public GetDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int diaryViewEntityId) : base(soCredentials, timeZone)
        {
            this.DiaryViewEntityId = diaryViewEntityId;
        }
    }
}
