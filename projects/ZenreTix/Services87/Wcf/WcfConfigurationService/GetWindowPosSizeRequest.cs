/*
 * Defines the wrapped GetWindowPosSize message, which holds a single WindowPosSize id as its body
 * and passes the credentials and time zone headers to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetWindowPosSize", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetWindowPosSizeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 places this id as the only element inside the GetWindowPosSize wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int WindowPosSizeId;
        
        public GetWindowPosSizeRequest() { }
        
        /// <summary>
        /// Leaves WindowPosSizeId at 0.
        /// </summary>
        public GetWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public GetWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int windowPosSizeId) : base(soCredentials, timeZone)
        {
            this.WindowPosSizeId = windowPosSizeId;
        }
    }
}
