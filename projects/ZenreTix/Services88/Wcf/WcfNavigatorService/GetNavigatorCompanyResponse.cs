/*
 * Returns a single NavigatorCompany, not an array, as the body of a GetNavigatorCompanyResponse
 * wrapper. The header goes to the base constructor and the object reference is stored.
 */
namespace ZenreTix.Services88.Wcf.WcfNavigatorService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetNavigatorCompanyResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", IsWrapped = true)]
    public partial class GetNavigatorCompanyResponse : SoWcfResponse
    {
        /// <summary>
        /// This holds one object, unlike the array-typed replies in the same service.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services88", Order = 0)]
        public NavigatorCompany Response;

        /// <summary>
        /// Response stays null after this constructor.
        /// </summary>
        public GetNavigatorCompanyResponse()
        {
        }

        public GetNavigatorCompanyResponse(SoTimeZoneHeader timeZone, NavigatorCompany response)
            : base(timeZone)
        {
            this.Response = response;
        }
    }
}
