/*
 * Carries the UserDefinedFieldInfo returned by the CreateUserDefinedFieldInfo operation as the
 * only body member declared for a wrapped WCF reply message.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "CreateUserDefinedFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class CreateUserDefinedFieldInfoResponse : SoWcfResponse
    {
        /// <summary>
        /// Serialized as the element Response inside the wrapper, and Order 0 puts it first among
        /// the body members.
        /// </summary>
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.UserDefinedFieldInfo Response;

        public CreateUserDefinedFieldInfoResponse()
        {
        }

        public CreateUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.UserDefinedFieldInfo response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
