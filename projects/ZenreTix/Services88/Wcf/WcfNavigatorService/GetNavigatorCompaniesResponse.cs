/*
 * Wraps an array of NavigatorCompany records in a GetNavigatorCompaniesResponse element. Apart
 * from its wrapper name, it is built the same way as the other navigator replies: the header goes
 * to the base class and the array is stored.
 */
namespace ZenreTix.Services88.Wcf.WcfNavigatorService
{
    using System.ServiceModel;


    [MessageContract(WrapperName = "GetNavigatorCompaniesResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetNavigatorCompaniesResponse : SoWcfResponse
    {
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public NavigatorCompany[] Response;

        /// <summary>
        /// Response remains null when this constructor is used.
        /// </summary>
        public GetNavigatorCompaniesResponse()
        {
        }

        public GetNavigatorCompaniesResponse(SoTimeZoneHeader timeZone, NavigatorCompany[] response)
            : base(timeZone)
        {
            // Assigns the array given by the caller, null included.
            this.Response = response;
        }
    }
}
