using System.ServiceModel;

namespace ZenreTix.Services86.Wcf.WcfNavigatorService
{
    /// <summary>
    /// Get the information requested for a specific Navigator company
    /// </summary>
    [MessageContract(WrapperName = "GetNavigatorCompany", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetNavigatorCompanyRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// The Contact Id of the company you wish to get information on
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int NavigatorCompanyId;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetNavigatorCompanyRequest"/> class.
        /// </summary>
        public GetNavigatorCompanyRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally. 
        /// </summary>
        public GetNavigatorCompanyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally. 
        /// </summary>
        /// <param name="timeZone">The TimeZone that the information should be calculated in.</param>
        /// <param name="navigatorCompanyId">The Contact Id of the company you wish to get information on </param>
        public GetNavigatorCompanyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int navigatorCompanyId)
            : base(soCredentials, timeZone)
        {
            // The company id is copied as given and is not checked here; the two-argument
            // constructor leaves it at 0. The request for all companies that follows has no body
            // member at all, so it carries only the headers.
            NavigatorCompanyId = navigatorCompanyId;
        }
    }

    /// <summary>
    /// Get the information requested for all available Navigator companies
    /// </summary>
    [MessageContract(WrapperName = "GetAllNavigatorCompany", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetAllNavigatorCompanyRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GetAllNavigatorCompanyRequest"/> class.
        /// </summary>
        public GetAllNavigatorCompanyRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally. 
        /// </summary>
        public GetAllNavigatorCompanyRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }
    }

    /// <summary>
    /// Get all the information requested by the user
    /// </summary>
    [MessageContract(WrapperName = "GetNavigatorCompanyList", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", IsWrapped = true)]
    public class GetNavigatorCompanyListRequest : SoWcfAuthenticatedRequest
    {
        /// <summary>
        /// An Array with the contact ids of all the companies you wish to get information on 
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services86", Order = 0)]
        public int[] NavigatorCompanyIds;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetNavigatorCompanyListRequest"/> class.
        /// </summary>
        public GetNavigatorCompanyListRequest() { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally. 
        /// </summary>
        public GetNavigatorCompanyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone)
            : base(soCredentials, timeZone) { }

        /// <summary>
        /// Constructor for the request to be used in .Net internally. 
        /// </summary>
        /// <param name="timeZone">The TimeZone that the information should be calculated in.</param>
        /// <param name="navigatorCompanyIds">An Array with the contact ids of all the companies you wish to get information on </param>
        public GetNavigatorCompanyListRequest(SoCredentialsHeader soCredentials, SoTimeZoneHeader timeZone, int[] navigatorCompanyIds)
            : base(soCredentials, timeZone)
        {
            // The array reference is stored, not copied, so changes the caller makes to the array
            // before the message is sent appear in it. Null and an empty array are both accepted
            // here, and duplicate ids are passed through unchanged. The two-argument constructor
            // leaves the field null, which differs from an empty array of ids.
            NavigatorCompanyIds = navigatorCompanyIds;
        }
    }
}
