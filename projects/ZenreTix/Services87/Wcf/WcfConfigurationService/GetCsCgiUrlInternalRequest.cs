/*
 * Declares the GetCsCgiUrlInternal message, whose wrapper element carries no body members; only
 * the credentials and time zone headers passed to the base request hold data.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetCsCgiUrlInternal", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCsCgiUrlInternalRequest : SoWcfAuthenticatedRequest
    {
        
        public GetCsCgiUrlInternalRequest() { }
        
        public GetCsCgiUrlInternalRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }
}
