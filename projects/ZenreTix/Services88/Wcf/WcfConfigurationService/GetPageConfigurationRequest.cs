/*
 * Models the GetPageConfiguration request: Application, Instance and Page are three strings
 * written in that order inside the operation's wrapper element, and credentials and time zone are
 * handed to SoWcfAuthenticatedRequest. Compared with GetApplicationConfigurationRequest it adds
 * Page as a third body member.
 */
namespace ZenreTix.Services88.Wcf.WcfConfigurationService
{
    using System.ServiceModel;

    // CODEGEN: Generating message contract since the wrapper name (GetPageConfiguration) of message GetPageConfigurationRequest does not match the default value (GetPageConfigurationRequest)
    [MessageContract(WrapperName = "GetPageConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetPageConfigurationRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public string Application;

        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 1)]
        public string Instance;

        /// <summary>
        /// Order 2 places Page last, after Application (0) and Instance (1).
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 2)]
        public string Page;

        public GetPageConfigurationRequest()
        {
        }

        public GetPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Argument order matches body order, so application, instance and page map one-to-one onto
        /// Order 0, 1 and 2; none of them is checked for null.
        /// </summary>
        public GetPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance, string page) :
                base(soCredentials, timeZone)
        {
            this.Application = application;
            this.Instance = instance;
            this.Page = page;
        }
    }
}
