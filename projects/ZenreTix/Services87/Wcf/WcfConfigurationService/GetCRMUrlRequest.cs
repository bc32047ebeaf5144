/*
 * Builds the wrapped GetCRMUrl message: three body elements in a fixed order, plus the credentials
 * and time zone headers passed to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetCRMUrl", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetCRMUrlRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order values 0, 1 and 2 fix the element sequence inside the wrapper, so renumbering them
        /// changes the wire format that both sides must share.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string SoProtocol;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Currents;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public bool Frameless;
        
        public GetCRMUrlRequest() { }
        
        /// <summary>
        /// Leaves both strings null and Frameless false.
        /// </summary>
        public GetCRMUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        /// <summary>
        /// Stores each argument as given, with no checks for null or empty strings.
        /// </summary>
        public GetCRMUrlRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string soProtocol, string currents, bool frameless) : base(soCredentials, timeZone)
        {
            this.SoProtocol = soProtocol;
            this.Currents = currents;
            this.Frameless = frameless;
        }
    }
}
