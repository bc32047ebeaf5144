/*
 * WCF reply message whose body is one bool inside an IsNickNameUniqueResponse wrapper; the
 * time-zone header goes to the SoWcfResponse base.
 */
namespace ZenreTix.Services88.Wcf.WcfUserService
{
    using System.ServiceModel;

    [MessageContract(WrapperName = "IsNickNameUniqueResponse", WrapperNamespace = "http://www.vendor.example/ws/crm/NetServer/Services88", IsWrapped = true)]
    public class IsNickNameUniqueResponse : SoWcfResponse
    {
        public IsNickNameUniqueResponse()
        {
        }

        public IsNickNameUniqueResponse(SoTimeZoneHeader timeZone, bool response) : base(timeZone)
        {
            Response = response;
        }


        /// <summary>
        /// A value type, so the parameterless constructor leaves it false rather than null.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.vendor.example/ws/crm/NetServer/Services88", Order = 0)]
        public bool Response;
    }
}
