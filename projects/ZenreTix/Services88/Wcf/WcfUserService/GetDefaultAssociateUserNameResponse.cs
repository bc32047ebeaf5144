/*
 * WCF reply message whose body is a single string inside a GetDefaultAssociateUserNameResponse
 * wrapper; the time-zone header goes to the SoWcfResponse base constructor.
 */
namespace ZenreTix.Services88.Wcf.WcfUserService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "GetDefaultAssociateUserNameResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class GetDefaultAssociateUserNameResponse : SoWcfResponse
    {
        public GetDefaultAssociateUserNameResponse()
        {
        }

        public GetDefaultAssociateUserNameResponse(SoTimeZoneHeader timeZone, string response) : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// The string is sent unchanged as the only body element, at order 0; it stays null after
        /// the parameterless constructor.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public string Response;
    }
}
