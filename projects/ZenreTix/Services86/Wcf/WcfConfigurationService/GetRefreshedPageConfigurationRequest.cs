/*
 * Builds the wrapped GetRefreshedPageConfiguration request message, whose three string body
 * members Application, Instance and Page are serialized in Order 0, 1 and 2. The credentials and
 * time zone headers are passed to the SoWcfAuthenticatedRequest base constructor.
 */
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfConfigurationService
{
    [MessageContract(IsWrapped = true, WrapperName = "GetRefreshedPageConfiguration", WrapperNamespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86")]
    public class GetRefreshedPageConfigurationRequest : SoWcfAuthenticatedRequest
    {
        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 0)]
        public string Application;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 1)]
        public string Instance;

        [MessageBodyMember(Namespace = "http://www.crm-vendor.example/ws/crm/NetServer/Services86", Order = 2)]
        public string Page;

        public GetRefreshedPageConfigurationRequest()
        {
        }

        public GetRefreshedPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone)
        {
        }

        /// <summary>
        /// Assigns the three strings without checks, so a null argument is kept as null, and the
        /// two-header constructor leaves all three null.
        /// </summary>
        public GetRefreshedPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance, string page) : base(soCredentials, timeZone)
        {
            this.Application = application;
            this.Instance = instance;
            this.Page = page;
        }
    }
}
