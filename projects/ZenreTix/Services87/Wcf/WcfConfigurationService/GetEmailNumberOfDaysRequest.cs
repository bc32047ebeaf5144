/*
 * Declares a GetEmailNumberOfDays message with no body members, so its wrapper is empty and only
 * the credentials and time zone headers passed to the base request carry data.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetEmailNumberOfDays", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetEmailNumberOfDaysRequest : SoWcfAuthenticatedRequest
    {
        
        public GetEmailNumberOfDaysRequest() { }
        
        public GetEmailNumberOfDaysRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
