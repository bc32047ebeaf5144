using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    /// <summary>
    /// Builds the wrapped SaveWindowPosSize request message, whose single body member is one
    /// WindowPosSize value serialized at Order 0 inside the SaveWindowPosSize wrapper. The
    /// credentials and time zone headers are passed to the SoWcfAuthenticatedRequest base
    /// constructor, and the field is left unassigned by the shorter constructors.
    /// </summary>
    [MessageContract(IsWrapped = true, WrapperName = "SaveWindowPosSize", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class SaveWindowPosSizeRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public WindowPosSize WindowPosSize;

        public SaveWindowPosSizeRequest()
        {
        }

        public SaveWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        public SaveWindowPosSizeRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, WindowPosSize windowPosSize) : base(soCredentials, timeZone)
        {
            this.WindowPosSize = windowPosSize;
        }
    }
}
