
/*
 * Defines the request message for GetRefreshedPageConfiguration. It carries three strings,
 * Application, Instance and Page, which are serialized inside the wrapper in that order. The
 * credentials and time zone go to the authenticated base class.
 */
using System.ServiceModel;
using System.Xml.Serialization;

namespace ZenreTix.Services85.Wcf.WcfConfigurationService
{ 
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRefreshedPageConfiguration", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services85", IsWrapped=true)]
    public partial class GetRefreshedPageConfigurationRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Order 0 places Application first, ahead of Instance at 1 and Page at 2.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=0)]
        public string Application;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=1)]
        public string Instance;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85", Order=2)]
        public string Page;

        /// <summary>
        /// All three strings stay null with this constructor, and with the two-argument one, until
        /// they are assigned.
        /// </summary>
        public GetRefreshedPageConfigurationRequest()
        {
        }

        public GetRefreshedPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) :
                base(soCredentials,
                        timeZone)
        {
        }

        /// <summary>
        /// Assigns the arguments in the same order as their body positions. Null or empty values
        /// are stored without checks.
        /// </summary>
        public GetRefreshedPageConfigurationRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, 
                string application, string instance, string page) :
                base(soCredentials,
                        timeZone)
        {
            this.Application = application;
            this.Instance = instance;
            this.Page = page;
        }
    }
}
