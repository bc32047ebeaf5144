/*
 * Builds the wrapped request message for DeleteConfigParameter, whose body carries a layout name
 * followed by a parameter name. The constructors forward credentials and time zone to the base
 * request, and the four-argument one also fills both strings.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "DeleteConfigParameter", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class DeleteConfigParameterRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Stays null unless it is set through the four-argument constructor or assigned directly.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string LayoutName;

        /// <summary>
        /// Order 1 puts this element after LayoutName inside the wrapper, so swapping the Order
        /// values changes the element sequence on the wire.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public string ParameterName;

        public DeleteConfigParameterRequest()
        {
        }

        public DeleteConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public DeleteConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, string parameterName)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
            this.ParameterName = parameterName;
        }
    }
}
