/*
 * Defines the wrapped DeleteWindowPosSize message, which carries one WindowPosSize id in its body
 * and passes the credentials and time zone headers to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "DeleteWindowPosSize", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteWindowPosSizeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 makes this the first and only element inside the DeleteWindowPosSize wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public int WindowPosSizeId;
        
        public DeleteWindowPosSizeRequest() { }
        
        /// <summary>
        /// Leaves WindowPosSizeId at its default of 0.
        /// </summary>
        public DeleteWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        public DeleteWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int windowPosSizeId) : base(soCredentials, timeZone)
        {
            this.WindowPosSizeId = windowPosSizeId;
        }
    }
}
