/*
 * Defines the GetNavigatorCompanies request message. Its wrapper carries a single Name string, and
 * the credentials and time zone are handed to the base request type.
 */
using ZenreTix.Services86.Wcf;
using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfNavigatorService
{
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNavigatorCompanies", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped=true)]
    public class GetNavigatorCompaniesRequest : ZenreTix.Services86.Wcf.SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// This is the only body member, at Order=0. It is null unless set directly or through the
        /// three-argument constructor.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86", Order=0)]
        public string Name;

        public GetNavigatorCompaniesRequest()
        {
        }
        
        public GetNavigatorCompaniesRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the name exactly as given, so null or empty values are sent unchanged.
        /// </summary>
        public GetNavigatorCompaniesRequest(ZenreTix.Services86.Wcf.SoCredentialsHeader soCredentials, ZenreTix.Services86.Wcf.SoTimeZoneHeader timeZone, string name) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
        }
    }
}
