/*
 * Returns NavigatorCompany records under the GetNavigatorCompanyListResponse wrapper element. The
 * full constructor passes the time-zone header to the base class and stores the array as the
 * single ordered body member.
 */
namespace ZenreTix.Services88.Wcf.WcfNavigatorService
{
    using System.ServiceModel;


    [MessageContract(WrapperName = "GetNavigatorCompanyListResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetNavigatorCompanyListResponse : SoWcfResponse
    {
        /// <summary>
        /// As the only body member, this array sits at Order 0 within the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public NavigatorCompany[] Response;

        /// <summary>
        /// The array is left null, not empty.
        /// </summary>
        public GetNavigatorCompanyListResponse()
        {
        }

        public GetNavigatorCompanyListResponse(SoTimeZoneHeader timeZone, NavigatorCompany[] response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
