/*
 * Defines the WCF message contracts for the navigator service's replies. Each class wraps one
 * result field in a body element named after the operation's response, under the Services87 XML
 * namespace. Every class has an empty constructor and a second one that forwards a
 * SoTimeZoneHeader to the SoWcfResponse base before storing the result. The three array-returning
 * classes have the same shape and differ only in wrapper name, which is what tells their replies
 * apart on the wire.
 */
using ZenreTix.Services;
using System.ServiceModel;

namespace ZenreTix.Services87.Wcf.WcfNavigatorService
{
    #region GetNavigatorCompany
    /// <summary>
    /// IsWrapped with this WrapperName and WrapperNamespace sets the outer XML element of the body,
    /// so renaming either changes the message format that clients expect.
    /// </summary>
    [MessageContract(WrapperName = "GetNavigatorCompanyResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetNavigatorCompanyResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public NavigatorCompany Response;

        /// <summary>
        /// WCF needs this parameterless constructor to create the message object when reading a
        /// reply; Response stays null until the body fills it.
        /// </summary>
        public GetNavigatorCompanyResponse()
        {
        }

        public GetNavigatorCompanyResponse(SoTimeZoneHeader timeZone, NavigatorCompany response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    #endregion

    #region GetAllNavigatorCompany
    [MessageContract(WrapperName = "GetAllNavigatorCompanyResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetAllNavigatorCompanyResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public NavigatorCompany[] Response;

        public GetAllNavigatorCompanyResponse()
        {
        }

        /// <summary>
        /// timeZone goes to the base constructor before the array is stored, so the base
        /// constructor never sees Response.
        /// </summary>
        public GetAllNavigatorCompanyResponse(SoTimeZoneHeader timeZone, NavigatorCompany[] response)
            : base(timeZone)
        {
            // Stores the caller's array reference as given, so a null array stays null and nothing
            // here substitutes an empty one.
            Response = response;
        }
    }
    #endregion



    #region GetNavigatorCompanyList
    [MessageContract(WrapperName = "GetNavigatorCompanyListResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetNavigatorCompanyListResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public NavigatorCompany[] Response;

        public GetNavigatorCompanyListResponse()
        {
        }

        public GetNavigatorCompanyListResponse(SoTimeZoneHeader timeZone, NavigatorCompany[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    #endregion

    #region GetNavigatorCompanies
    [MessageContract(WrapperName = "GetNavigatorCompaniesResponse", IsWrapped = true, WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class GetNavigatorCompaniesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services87", Order = 0)]
        public NavigatorCompany[] Response;

        public GetNavigatorCompaniesResponse()
        {
        }

        public GetNavigatorCompaniesResponse(SoTimeZoneHeader timeZone, NavigatorCompany[] response)
            : base(timeZone)
        {
            Response = response;
        }
    }
    #endregion
}
