/*
 * Holds four request contracts for navigator-company operations. They differ in how companies are
 * selected: by one id, by an array of ids, by a name string, or with no body content at all. Each
 * is a wrapped message in the Services84 namespace. Each passes the credential and time-zone
 * headers to SoWcfAuthenticatedRequest through its constructors.
 */
namespace ZenreTix.Services84.Wcf.WcfNavigatorService
{
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNavigatorCompany", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetNavigatorCompanyRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Stays 0 when the request is built without the id argument.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int NavigatorCompanyId;
        
        public GetNavigatorCompanyRequest()
        {
        }
        
        public GetNavigatorCompanyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetNavigatorCompanyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int navigatorCompanyId) : 
                base(soCredentials, timeZone)
        {
            this.NavigatorCompanyId = navigatorCompanyId;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAllNavigatorCompany", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetAllNavigatorCompanyRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// With no body members, the GetAllNavigatorCompany wrapper element is empty and the
        /// headers are the only input. For the same reason there is no third constructor, since
        /// there is nothing else to set.
        /// </summary>
        public GetAllNavigatorCompanyRequest()
        {
        }
        
        public GetAllNavigatorCompanyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNavigatorCompanyList", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetNavigatorCompanyListRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Held by reference, and null and empty arrays are not told apart here.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public int[] NavigatorCompanyIds;
        
        public GetNavigatorCompanyListRequest()
        {
        }
        
        public GetNavigatorCompanyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        /// <summary>
        /// Stores the caller's array itself rather than a copy.
        /// </summary>
        public GetNavigatorCompanyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] navigatorCompanyIds) : 
                base(soCredentials, timeZone)
        {
            this.NavigatorCompanyIds = navigatorCompanyIds;
        }
    }
    
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNavigatorCompanies", WrapperNamespace="http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped=true)]
    public partial class GetNavigatorCompaniesRequest : SoWcfAuthenticatedRequest
    {
        
        /// <summary>
        /// Passed through as is; nothing here trims, normalises or rejects an empty or null name.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84", Order=0)]
        public string Name;
        
        public GetNavigatorCompaniesRequest()
        {
        }
        
        public GetNavigatorCompaniesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : 
                base(soCredentials, timeZone)
        {
        }
        
        public GetNavigatorCompaniesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : 
                base(soCredentials, timeZone)
        {
            this.Name = name;
        }
    }
}
