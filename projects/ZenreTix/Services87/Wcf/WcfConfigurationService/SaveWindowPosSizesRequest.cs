/*
 * Wraps an array of WindowPosSize objects in a SaveWindowPosSizes message and passes the
 * credentials and time zone headers to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "SaveWindowPosSizes", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveWindowPosSizesRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// This field is the only body element, at Order 0; a null or empty array is accepted here
        /// without any check.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public WindowPosSize[] WindowPosSizes;
        
        public SaveWindowPosSizesRequest() { }
        
        /// <summary>
        /// Leaves WindowPosSizes null.
        /// </summary>
        public SaveWindowPosSizesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        /// <summary>
        /// Stores the caller's array reference rather than a copy, so edits to the array or its
        /// items before sending show up in the message.
        /// </summary>
        public SaveWindowPosSizesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, WindowPosSize[] windowPosSizes) : base(soCredentials, timeZone)
        {
            this.WindowPosSizes = windowPosSizes;
        }
    }
}
