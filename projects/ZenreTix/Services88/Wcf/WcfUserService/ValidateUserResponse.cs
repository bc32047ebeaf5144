/*
 * WCF reply message whose body is one StringDictionary inside a ValidateUserResponse wrapper, with
 * the time-zone header passed to the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfUserService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "ValidateUserResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class ValidateUserResponse : SoWcfResponse
    {
        public ValidateUserResponse()
        {
        }

        public ValidateUserResponse(SoTimeZoneHeader timeZone, StringDictionary response) : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// Sole body member at order 0; it is null unless the two-argument constructor set it.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public StringDictionary Response;
    }
}
