/*
 * Wraps a single integer Entry in a GetCSRegistryValue message and passes the credentials and time
 * zone headers to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetCSRegistryValue", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCSRegistryValueRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This is the sole body element, at Order 0; as a value type it cannot be null and
        /// defaults to 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int Entry;
        
        public GetCSRegistryValueRequest() { }
        
        /// <summary>
        /// Leaves Entry at 0.
        /// </summary>
        public GetCSRegistryValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public GetCSRegistryValueRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int entry) : base(soCredentials, timeZone)
        {
            this.Entry = entry;
        }
    }
}
