/*
 * Builds the wrapped GetWwwUrl request message, whose only body member is the string Client. The
 * credentials and time zone headers are passed to the SoWcfAuthenticatedRequest base constructor,
 * and Client stays null unless it is supplied.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetWwwUrl", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetWwwUrlRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public string Client;

        public GetWwwUrlRequest()
        {
        }

        public GetWwwUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetWwwUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string client) : base(soCredentials, timeZone)
        {
            this.Client = client;
        }
    }
}
