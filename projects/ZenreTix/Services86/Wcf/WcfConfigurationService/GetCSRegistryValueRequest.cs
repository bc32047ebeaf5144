/*
 * Builds the wrapped GetCSRegistryValue request message, whose only body member is the integer
 * Entry. The credentials and time zone headers are passed to the SoWcfAuthenticatedRequest base
 * constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetCSRegistryValue", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetCSRegistryValueRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public int Entry;

        public GetCSRegistryValueRequest()
        {
        }

        /// <summary>
        /// This constructor leaves Entry at its default of 0, so the message carries 0 unless Entry
        /// is assigned afterwards.
        /// </summary>
        public GetCSRegistryValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public GetCSRegistryValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int entry) : base(soCredentials, timeZone)
        {
            this.Entry = entry;
        }
    }
}
