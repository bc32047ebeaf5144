/*
 * Builds the wrapped GetDiaryViewEntity request message, carrying one integer body member,
 * DiaryViewEntityId, inside the GetDiaryViewEntity wrapper. The credentials and time zone are
 * passed to the SoWcfAuthenticatedRequest base, and the identifier stays 0 unless given to the
 * three-argument constructor or assigned later.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetDiaryViewEntity", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetDiaryViewEntityRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public int DiaryViewEntityId;

        public GetDiaryViewEntityRequest()
        {
        }

        public GetDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetDiaryViewEntityRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int diaryViewEntityId) : base(soCredentials, timeZone)
        {
            this.DiaryViewEntityId = diaryViewEntityId;
        }
    }
}
