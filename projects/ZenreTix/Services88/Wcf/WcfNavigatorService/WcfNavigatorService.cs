/*
 * Declares the request contracts for reading navigator companies: one by id, all of them, several
 * by an id array, and a search by name. Every class derives from SoWcfAuthenticatedRequest and
 * forwards the credentials and time zone headers to its constructor, then stores any body field
 * unchanged. Each body is wrapped in an element named after the operation in the shared service
 * namespace.
 */
using System.ServiceModel;
using ZenreTix.Services88.Wcf.WcfNavigatorService;

namespace ZenreTix.Services88.Wcf.WcfNavigatorService {
    [MessageContract(WrapperName = "GetNavigatorCompany", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetNavigatorCompanyRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// A single id at Order 0; the default constructor leaves it 0.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int NavigatorCompanyId;

        public GetNavigatorCompanyRequest() { }
        public GetNavigatorCompanyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        /// <summary>
        /// The id is stored as given, so 0 or a negative value is sent without any check.
        /// </summary>
        public GetNavigatorCompanyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int navigatorCompanyId) : base(soCredentials, timeZone) {
            NavigatorCompanyId = navigatorCompanyId;
        }
    }

    /// <summary>
    /// Has no body members, so the GetAllNavigatorCompany wrapper element has no children and the
    /// request carries only what its headers hold.
    /// </summary>
    [MessageContract(WrapperName = "GetAllNavigatorCompany", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetAllNavigatorCompanyRequest : SoWcfAuthenticatedRequest {
        public GetAllNavigatorCompanyRequest() { }
        public GetAllNavigatorCompanyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
    }

    [MessageContract(WrapperName = "GetNavigatorCompanyList", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetNavigatorCompanyListRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Unlike GetNavigatorCompanyRequest, takes several ids in one array body member; the array
        /// reference is stored as passed, null included.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public int[] NavigatorCompanyIds;

        public GetNavigatorCompanyListRequest() { }
        public GetNavigatorCompanyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetNavigatorCompanyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] navigatorCompanyIds) : base(soCredentials, timeZone) {
            NavigatorCompanyIds = navigatorCompanyIds;
        }
    }

    [MessageContract(WrapperName = "GetNavigatorCompanies", WrapperNamespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetNavigatorCompaniesRequest : SoWcfAuthenticatedRequest {
        /// <summary>
        /// Search text sent as one string element; the parameterless constructor leaves it null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public string Name;

        public GetNavigatorCompaniesRequest() { }
        public GetNavigatorCompaniesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone) : base(soCredentials, timeZone) { }
        public GetNavigatorCompaniesRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, string name) : base(soCredentials, timeZone) {
            Name = name;
        }
    }
}
