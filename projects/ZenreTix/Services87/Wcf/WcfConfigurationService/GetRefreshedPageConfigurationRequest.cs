/*
 * Builds the wrapped GetRefreshedPageConfiguration message, which holds three string body elements
 * and passes the credentials and time zone headers to the base request.
 */
using System.ServiceModel;
using ZenreTix.Services;

namespace ZenreTix.Services87.Wcf.WcfConfigurationService
{
    [MessageContract(WrapperName = "GetRefreshedPageConfiguration", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", IsWrapped = true)]
    public class GetRefreshedPageConfigurationRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Orders 0, 1 and 2 serialize Application, Instance and Page in that sequence inside the
        /// wrapper, so changing an Order value or the namespace changes what the other side must
        /// expect.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public string Application;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 1)]
        public string Instance;
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 2)]
        public string Page;
        
        public GetRefreshedPageConfigurationRequest() { }
        
        /// <summary>
        /// Leaves Application, Instance and Page null.
        /// </summary>
        public GetRefreshedPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        
        /// <summary>
        /// Assigns the three strings unchanged, without checking for null or empty values.
        /// </summary>
        public GetRefreshedPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string application, string instance, string page) : base(soCredentials, timeZone)
        {
            this.Application = application;
            this.Instance = instance;
            this.Page = page;
        }
    }
}
