/*
 * Wraps one WindowPosSize object in a SaveWindowPosSize message and passes the credentials and
 * time zone headers to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "SaveWindowPosSize", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveWindowPosSizeRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This field is the only body element, at Order 0, and its WindowPosSize type is
        /// serialized inside the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public WindowPosSize WindowPosSize;
        
        public SaveWindowPosSizeRequest() { }
        
        /// <summary>
        /// Leaves WindowPosSize null.
        /// </summary>
        public SaveWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        /// <summary>
        /// Keeps the caller's object reference, so changes made to it before sending appear in the
        /// message.
        /// </summary>
        public SaveWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, WindowPosSize windowPosSize) : base(soCredentials, timeZone)
        {
            this.WindowPosSize = windowPosSize;
        }
    }
}
