/*
 * Returns a list of NavigatorCompany records as an array body inside the
 * GetAllNavigatorCompanyResponse wrapper. The second constructor forwards the time-zone header to
 * the base class and assigns the array, while the parameterless one leaves it unset.
 */
namespace ZenreTix.Services88.Wcf.WcfNavigatorService
{
    using System.ServiceModel;


    [MessageContract(WrapperName = "GetAllNavigatorCompanyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetAllNavigatorCompanyResponse : SoWcfResponse
    {
        /// <summary>
        /// Order 0 marks this as the first and only body element in the wrapper.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public NavigatorCompany[] Response;

        public GetAllNavigatorCompanyResponse()
        {
        }

        public GetAllNavigatorCompanyResponse(SoTimeZoneHeader timeZone, NavigatorCompany[] response)
            : base(timeZone)
        {
            // Keeps the same array reference that the caller supplied.
            this.Response = response;
        }
    }
}
