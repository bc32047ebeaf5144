/*
 * Builds the wrapped request message for SaveConfigParameter, whose body is a layout name followed
 * by an AudienceConfigParameter object. The credentials and time zone are passed to the base
 * request, and the four-argument constructor also sets both body members.
 */
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "SaveConfigParameter", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class SaveConfigParameterRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Order 0 serializes this ahead of ConfigParameter, and it defaults to null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 0)]
        public string LayoutName;

        /// <summary>
        /// This is written second in the body and holds the reference passed to the constructor, or
        /// null if none was given.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services87", Order = 1)]
        public AudienceConfigParameter ConfigParameter;

        public SaveConfigParameterRequest()
        {
        }

        public SaveConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        public SaveConfigParameterRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string layoutName, AudienceConfigParameter configParameter)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
            this.ConfigParameter = configParameter;
        }
    }
}
