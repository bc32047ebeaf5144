/*
 * Represents the GetApplicationConfiguration request: two strings, Application then Instance, are
 * serialized in that order inside the operation's wrapper element, and credentials with time zone
 * go to the SoWcfAuthenticatedRequest base. The four-argument constructor fills both strings; the
 * shorter ones leave them null.
 */
namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (GetApplicationConfiguration) of message GetApplicationConfigurationRequest does not match the default value (GetApplicationConfigurationRequest)
    [MessageContract(WrapperName = "GetApplicationConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetApplicationConfigurationRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Application;

        /// <summary>
        /// Order 1 puts Instance after Application; swapping the Order values would swap the
        /// elements in the body.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Instance;

        public GetApplicationConfigurationRequest()
        {
        }

        public GetApplicationConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Neither string is checked, so null or empty values pass straight into the message.
        /// </summary>
        public GetApplicationConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance) :
                base(soCredentials, timeZone)
        {
            this.Application = application;
            this.Instance = instance;
        }
    }
}
