/*
 * Defines the wrapped SOAP request for GetConfigParametersByLayoutName, which sends one layout
 * name as its only body member. The credentials and time zone are passed through to the base
 * request.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfAudienceService
{
    [MessageContract(WrapperName = "GetConfigParametersByLayoutName", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetConfigParametersByLayoutNameRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public System.String LayoutName;

        public GetConfigParametersByLayoutNameRequest()
            : base()
        {
        }

        public GetConfigParametersByLayoutNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// The layout name is stored as given, with no check for null or empty values.
        /// </summary>
        public GetConfigParametersByLayoutNameRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, System.String layoutName)
            : base(soCredentials, timeZone)
        {
            this.LayoutName = layoutName;
        }
    }
}
