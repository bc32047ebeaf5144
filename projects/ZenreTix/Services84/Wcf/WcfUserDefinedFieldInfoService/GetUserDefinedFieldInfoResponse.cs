/*
 * Defines the wrapped WCF reply for GetUserDefinedFieldInfo, returning one UserDefinedFieldInfo as
 * the body element Response.
 */
using ZenreTix.Services84;

namespace ZenreTix.Services84.Wcf.WcfUserDefinedFieldInfoService
{
    [System.ServiceModel.MessageContract(WrapperName = "GetUserDefinedFieldInfoResponse", WrapperNamespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", IsWrapped = true)]
    public class GetUserDefinedFieldInfoResponse : SoWcfResponse
    {
        [System.ServiceModel.MessageBodyMember(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services84", Order = 0)]
        public ZenreTix.Services84.UserDefinedFieldInfo Response;

        /// <summary>
        /// WCF builds the message with this constructor, and Response stays null until it is
        /// assigned.
        /// </summary>
        public GetUserDefinedFieldInfoResponse()
        {
        }

        /// <summary>
        /// Assigns the field info after the base constructor has received the time zone header.
        /// </summary>
        public GetUserDefinedFieldInfoResponse(SoTimeZoneHeader timeZone, ZenreTix.Services84.UserDefinedFieldInfo response)
            : base(timeZone)
        {
            Response = response;
        }
    }
}
